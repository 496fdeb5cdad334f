using System;
using System.Globalization;
using Ninna.Common;

namespace NorveLor
{
    // Projeto NorveLor: a pasta de trabalho e o cálculo da análise de componentes principais
    internal class NorveLorProject : NinnaProject
    {
        public NorveLorProject(string fileName) : base(fileName)
        {
        }

        public AnalysisResult Calculate(int sourceIndex, CultureInfo culture, bool robustTechnique)
        {
            throw new NotImplementedException();
        }
    }
}
