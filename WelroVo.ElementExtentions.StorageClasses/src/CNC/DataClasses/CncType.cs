namespace WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The CNC makers whose exports are offered; Both is Howick and Metroll, Combined is all of them.
    /// </summary>
    public enum CncType
    {
        CrossLam,
        Howick,
        Metroll,
        Both,
        Combined
    }
}
