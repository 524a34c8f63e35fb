namespace Quavedex.APCAPI.Variables
{
    /// <summary>
    /// A printer variable as VARIABLE_SET sends it: type, name and value bytes.
    /// </summary>
    public interface IVariable
    {
        APCAPI.VARIABLEINFO VariableInfo { get; }
    }
}
