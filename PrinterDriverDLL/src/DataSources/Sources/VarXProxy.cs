/*
 * A DataSourceProxy whose two-argument constructor stores its arguments through the inherited Name
 * and Value, while the parameterless constructor keeps the base defaults.
 */
using PrinterDriverDLL.DataSources;

namespace PrinterDriverDLL.DataSources.Sources
{
    public class VarXProxy : DataSourceProxy
    {
        private string _name = string.Empty;
        private string _value = string.Empty;

        public VarXProxy(string Name, string Value)
        {
            this.Name = Name;
            this.Value = Value;
        }

        public VarXProxy()
        {
        }

        public override string ToString()
        {
            return "Frei";
        }
    }
}
