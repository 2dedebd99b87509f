namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects
{
    /// <summary>
    /// How the data text of a settings value is read and written.
    /// </summary>
    public enum FieldType
    {
        Boolean,
        Number,
        List,
        SingleLine,
        LRList,
        MultiLine
    }
}
