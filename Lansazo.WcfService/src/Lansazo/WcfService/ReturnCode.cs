namespace Lansazo.WcfService
{
    /// <summary>
    /// The code a validation returns (Common.cs, ValidateBodega): success lets the save go on,
    /// error stops it with the message beside it.
    /// </summary>
    public enum ReturnCode
    {
        success = 0,
        error = 1
    }
}
