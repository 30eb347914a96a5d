/*
 * Declares sixteen ticket report types, ReportTemplate01 to ReportTemplate16, each an empty
 * ActiveReport3 subclass with only the implicit parameterless constructor.
 */
using DataDynamics.ActiveReports;

namespace JALBELIO
{
    // 小票样式
    public class ReportTemplate01 : ActiveReport3 { }
    public class ReportTemplate02 : ActiveReport3 { }
    public class ReportTemplate03 : ActiveReport3 { }
    public class ReportTemplate04 : ActiveReport3 { }
    public class ReportTemplate05 : ActiveReport3 { }
    public class ReportTemplate06 : ActiveReport3 { }
    public class ReportTemplate07 : ActiveReport3 { }
    public class ReportTemplate08 : ActiveReport3 { }
    public class ReportTemplate09 : ActiveReport3 { }
    public class ReportTemplate10 : ActiveReport3 { }
    public class ReportTemplate11 : ActiveReport3 { }
    public class ReportTemplate12 : ActiveReport3 { }
    public class ReportTemplate13 : ActiveReport3 { }
    public class ReportTemplate14 : ActiveReport3 { }
    public class ReportTemplate15 : ActiveReport3 { }
    /// <summary>
    /// Names use two zero-padded digits, so a name built from the number 7 has to read
    /// ReportTemplate07 to match.
    /// </summary>
    public class ReportTemplate16 : ActiveReport3 { }
}
