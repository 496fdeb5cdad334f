using System;
using System.Collections.Generic;
using System.Data;
using Ninna.Common;
using NorveLor.Controller;

namespace NorveLor
{
    // Resultado da análise de componentes principais
    internal class AnalysisResult
    {
        public string Name { get; set; }
        public NinnaDataSource DataSource { get; set; }
        public int VariablesCount { get; set; }
        public DataTable CollectedData { get; set; }
        public DataTable Statistics { get; set; }
        public DataTable StandartData { get; set; }
        public DataTable CorrelationMatrix { get; set; }
        public DataTable AutoValues { get; set; }
        public DataTable PrincipalsComponents { get; set; }
        public DataTable Scores { get; set; }
        public DataTable OutliersPercentage { get; set; }

        public void ChangeDirectionVector(int index) { throw new NotImplementedException(); }
        public string[] SelectVariables(int index, float weight) { throw new NotImplementedException(); }
        public void ExportExcelXml(string fileName) { throw new NotImplementedException(); }
        public ThematicMapResult BuildThematicMap(int scoreColumn, int classCount, List<object> labels) { throw new NotImplementedException(); }
    }
}
