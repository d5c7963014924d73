namespace WelroVo.CncExporter.Commands;

// The CNC commands that the menu offers; their work is not part of this source.
public class CommandExportHowickTruss { }
public class CommandExportHowickWall { }
public class CommandExportMetrollTruss { }
public class CommandExportMetrollWall { }
public class CommandSetAdditionalCut { }
public class CommandExportSimpleLogWall { }
public class CommandSetLocationMarks { }
public class CommandTrussNumberOfScrews { }
public class CommandWallNumberOfScrews { }
