/*
 * Plain holder for a data source's name, value and formatting settings (prefix, suffix, padding
 * and length limits), with no logic of its own; Value is virtual so subclasses can change how it
 * is stored.
 */
namespace PrinterDriverDLL.DataSources
{
    public class DataSourceProxy
    {
        public DataSourceProxy()
        {
            // Defaults are MaxLen 25, an empty pad character and left padding; MinLen stays 0,
            // UsePadding false and Value null.
            this.MaxLen = 25;
            this.PadChar = string.Empty;
            this.PadDirection = ePadDirection.Left;
            this.Prefix = string.Empty;
            this.Suffix = string.Empty;
            this.Name = string.Empty;
        }

        public string Name
        {
            get;
            set;
        }

        public string Suffix
        {
            get;
            set;
        }

        public string Prefix
        {
            get;
            set;
        }

        public virtual string Value
        {
            get;
            set;
        }

        public bool UsePadding
        {
            get;
            set;
        }

        internal ePadDirection PadDirection
        {
            get;
            set;
        }

        public string PadChar
        {
            get;
            set;
        }

        public int MaxLen
        {
            get;
            set;
        }

        public int MinLen
        {
            get;
            set;
        }
    }
}
