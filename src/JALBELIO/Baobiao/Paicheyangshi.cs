/*
 * Declares nine dispatch-slip report types, paiche1 to paiche9, each an empty ActiveReport3
 * subclass that differs from the others only by name.
 */
using DataDynamics.ActiveReports;

namespace JALBELIO
{
    // 派车单样式
    public class paiche1 : ActiveReport3 { }
    public class paiche2 : ActiveReport3 { }
    public class paiche3 : ActiveReport3 { }
    public class paiche4 : ActiveReport3 { }
    public class paiche5 : ActiveReport3 { }
    public class paiche6 : ActiveReport3 { }
    public class paiche7 : ActiveReport3 { }
    public class paiche8 : ActiveReport3 { }
    public class paiche9 : ActiveReport3 { }
}
