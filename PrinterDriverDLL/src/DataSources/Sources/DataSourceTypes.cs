namespace PrinterDriverDLL.DataSources.Sources
{
    // The kinds of data source a label element can take its content from
    // (ViewableSource.IsCounter and IsVariable tell them apart).

    /// <summary>A counter.</summary>
    public class Counter : DataSourceProxy
    {
    }

    /// <summary>A variable text entered at print time.</summary>
    public class VariableText : DataSourceProxy
    {
    }

    /// <summary>A shift code.</summary>
    public class ShiftCode : DataSourceProxy
    {
    }

    /// <summary>An audit code.</summary>
    public class Auditcode : DataSourceProxy
    {
    }

    /// <summary>A variable shared by several elements.</summary>
    public class CommonVariable : DataSourceProxy
    {
    }

    /// <summary>A field of a database record.</summary>
    public class RSField : DataSourceProxy
    {
    }
}
