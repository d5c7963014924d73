namespace WelroVo.Utilities
{
    public static class CurrentPackage
    {
        /// <summary>
        /// The package file, which ships beside the add-in's assemblies.
        /// </summary>
        public const string FileName = "WelroVo.Package.xml";

        /// <summary>
        /// Read by <see cref="CheckCurrentPackageAndSoftware.Check"/>; null when there is no package file.
        /// </summary>
        public static Package Package { get; internal set; }
    }
}
