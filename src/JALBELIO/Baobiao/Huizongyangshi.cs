/*
 * Declares the summary report types, each an empty subclass of ActiveReport3 from the DataDynamics
 * ActiveReports library. None adds fields, methods or a constructor, so every instance behaves
 * exactly like a plain ActiveReport3, and the class name is the only thing that tells one type
 * from another. Each class gets the implicit public parameterless constructor. None is partial, so
 * anything added to one must go inside its own braces or into a subclass.
 */
using DataDynamics.ActiveReports;

namespace JALBELIO
{
    // 汇总报表样式
    public class Apinminghuizong : ActiveReport3 { }
    public class Chelianghuizong : ActiveReport3 { }
    /// <summary>
    /// Chelianghuizong2 is a separate type and does not derive from Chelianghuizong. The same holds
    /// for every pair here that differs only by a trailing 2, such as Danweihuizong2, bei1huizong2
    /// and pinminghuizong2, so a change to one never reaches its partner.
    /// </summary>
    public class Chelianghuizong2 : ActiveReport3 { }
    public class Cunkuanmx : ActiveReport3 { }
    public class Dangrijingzhonghuizong : ActiveReport3 { }
    public class Danweihuizong : ActiveReport3 { }
    public class Danweihuizong2 : ActiveReport3 { }
    public class Jbei1huizong : ActiveReport3 { }
    public class Jbei2huizong : ActiveReport3 { }
    public class Jbei3huizong : ActiveReport3 { }
    public class Jbei4huizong : ActiveReport3 { }
    public class Jbei5huizong : ActiveReport3 { }
    public class Jdanweihuizong : ActiveReport3 { }
    public class Jguigehuizong : ActiveReport3 { }
    public class Jihaohuizong : ActiveReport3 { }
    public class Jingzhonghuizong : ActiveReport3 { }
    public class Jpinminghuizong : ActiveReport3 { }
    public class Maozhonghuizong : ActiveReport3 { }
    public class Pizhonghuizong : ActiveReport3 { }
    public class Pizhongyichang : ActiveReport3 { }
    public class Qingshouhuizong : ActiveReport3 { }
    public class Renyuanhuizong : ActiveReport3 { }
    public class Yichangbaobiao : ActiveReport3 { }
    /// <summary>
    /// The baobiaoyangshi classes run from 1 to 15 and are listed in text order, so 10 to 15 come
    /// before 2.
    /// </summary>
    public class baobiaoyangshi1 : ActiveReport3 { }
    public class baobiaoyangshi10 : ActiveReport3 { }
    public class baobiaoyangshi11 : ActiveReport3 { }
    public class baobiaoyangshi12 : ActiveReport3 { }
    public class baobiaoyangshi13 : ActiveReport3 { }
    public class baobiaoyangshi14 : ActiveReport3 { }
    public class baobiaoyangshi15 : ActiveReport3 { }
    public class baobiaoyangshi2 : ActiveReport3 { }
    public class baobiaoyangshi3 : ActiveReport3 { }
    public class baobiaoyangshi4 : ActiveReport3 { }
    public class baobiaoyangshi5 : ActiveReport3 { }
    public class baobiaoyangshi6 : ActiveReport3 { }
    public class baobiaoyangshi7 : ActiveReport3 { }
    public class baobiaoyangshi8 : ActiveReport3 { }
    public class baobiaoyangshi9 : ActiveReport3 { }
    public class bei1huizong : ActiveReport3 { }
    public class bei1huizong2 : ActiveReport3 { }
    public class bei2huizong : ActiveReport3 { }
    public class bei2huizong2 : ActiveReport3 { }
    public class bei3huizong2 : ActiveReport3 { }
    public class bei4huizong2 : ActiveReport3 { }
    public class bei5huizong2 : ActiveReport3 { }
    public class chehaohuizong : ActiveReport3 { }
    public class guigehuizong : ActiveReport3 { }
    public class guigehuizong2 : ActiveReport3 { }
    /// <summary>
    /// This file has hengxiang0, 2, 3 and 4, and no hengxiang1.
    /// </summary>
    public class hengxiang0 : ActiveReport3 { }
    public class hengxiang2 : ActiveReport3 { }
    public class hengxiang3 : ActiveReport3 { }
    public class hengxiang4 : ActiveReport3 { }
    public class pinmingdanweihuizong : ActiveReport3 { }
    public class pinminghuizong : ActiveReport3 { }
    public class pinminghuizong2 : ActiveReport3 { }
    public class yukuanbaobiao : ActiveReport3 { }
}
