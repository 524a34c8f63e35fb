/*
 * Holds one property name and its value as strings, both taken from the constructor and freely
 * reassignable; nothing here parses or checks them.
 */
namespace PrinterDriverDLL.DataSources.Sources
{
    public class DatePropertyProxy
    {
        public DatePropertyProxy(string propertyName, string propertyValue)
        {
            this.PropertyName = propertyName;
            this.PropertyValue = propertyValue;
        }

        public string PropertyName
        {
            get;
            set;
        }

        public string PropertyValue
        {
            get;
            set;
        }
    }
}
