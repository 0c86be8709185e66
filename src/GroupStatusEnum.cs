namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     GroupStatusEnum
    /// </summary>
    public enum GroupStatusEnum
    {
        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined,

        /// <summary>
        ///     external element for McDataGroupModelElement
        /// </summary>
        eNameAssigned,

        /// <summary>
        ///     valid untyped element for ModuleGroupModelElenent
        /// </summary>
        eNameUnknown
    }
}
