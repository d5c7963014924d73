namespace WelroVo.BimCore.Enums
{
    /// <summary>
    /// Where a parameter's value comes from: read from an element, or calculated by the add-in.
    /// </summary>
    public enum ParameterSource
    {
        Element,
        Additional
    }
}
