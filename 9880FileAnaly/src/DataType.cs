namespace _9880FileAnaly
{
    /// <summary>
    /// What a log record measures: the type byte of the record is the member's value.
    /// </summary>
    public enum DataType
    {
        HCHO,
        CO
    }

    /// <summary>
    /// The unit byte of a log record.
    /// </summary>
    public enum DataUnit
    {
    }
}
