namespace Ninna.Common
{
    // Coluna de uma planilha de dados
    public class NinnaColumn
    {
        public NinnaColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
