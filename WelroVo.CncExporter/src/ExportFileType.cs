namespace WelroVo.CncExporter;

/// <summary>
/// Kind of file an export writes.
/// </summary>
public enum ExportFileType
{
    None,
    ColumnSequence,

    /// <summary>
    /// Crosslam, Simple log wall file
    /// </summary>
    CSV
}
