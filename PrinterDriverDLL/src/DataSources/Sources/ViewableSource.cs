/*
 * Adds a data-source link to a printable object and classifies that object by the runtime type of
 * its DataSource.
 */
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.Sources
{
    public class ViewableSource : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public ViewableSource()
        {
            this.DataSourceName= "";
        }

        public DataSourceProxy DataSource
        {
            get;
            set;
        }

        public bool HasVariableData
        {
            get;
            set;
        }

        public string DataSourceName
        {
            get;
            set;
        }

        public bool IsCounter
        {
            get
            {
                return this.DataSource is Counter;
            }
        }

        /// <summary>
        /// Both checks test the runtime type of DataSource, so a null DataSource makes IsCounter
        /// and IsVariable false. HasVariableData is a separate flag and is not derived from these
        /// checks.
        /// </summary>
        public bool IsVariable
        {
            get
            {
                return this.DataSource is VariableText || this.DataSource is ShiftCode  || this.DataSource is Auditcode 
                    || this.DataSource is VarXProxy || this.DataSource is CommonVariable
                    || this.DataSource is RSField;
            }
        }
    }
}
