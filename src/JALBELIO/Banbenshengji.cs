/*
 * Moves data and settings from an older Access database into the database whose connection string
 * is Form1denglu.main.SQL. button2_Click lets the user pick an .mdb file, and zhixing compacts it
 * with JRO into temp2\db1.mdb under the startup folder, stores that copy's connection string in
 * strDSN1 and copies the compacted file back over the pick, so button2 has to run before button1.
 * button1_Click then runs zhixingshengji, which reads banbenhao from the copy and, by comparing it
 * as a number with fixed thresholds, chooses which tables and columns to carry over. It ends by
 * deleting both temporary copies, calling Form1denglu.main.zhixingyasuo, clearing two run flags
 * and restarting the application.
 */
using System; 
using System.Drawing; 
using System.Data ; 
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace JALBELIO
{
    public partial class Banbenshengji  : ImeForm
    {
        /// <summary>
        /// Only builds the controls. strDSN1 stays empty until zhixing runs, so the migration has
        /// no source connection until a file has been picked through button2.
        /// </summary>
        public Banbenshengji()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the old database and compacts it at once, before the user presses
        /// button1, so the compacted copy and strDSN1 are ready when zhixingshengji starts.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // This outer catch turns any exception in picking the file into no action at all;
            // zhixing has its own catches and reports compaction errors itself.
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                // The filter only limits what the dialog lists. The path is tested again below
                // because the user can type any file name into the dialog, and textBox1 can also
                // be edited by hand later.
                dlg.Filter = ("数据库文件 (*.mdb)|*.mdb");
                try
                {
                    // Starts browsing in a fixed folder on drive D; the catch switches to a second
                    // fixed folder on the same drive if this assignment throws.
                    dlg.InitialDirectory = @"d:\青苹果地磅软件标准版\";
                }
                catch
                {
                    dlg.InitialDirectory = @"d:\地磅软件数据库备份\";
                }
                // The dialog result is not checked. On Cancel FileName is an empty string,
                // textBox1 becomes empty, and the length test below keeps zhixing from running.
                dlg.ShowDialog();
                textBox1.Text = dlg.FileName;

                // Contains is an ordinal, case-sensitive substring test on the trimmed path.
                // Example: "D:\old\db1.mdb" passes, "D:\old\DB1.MDB" does not, and any path with
                // "mdb" anywhere, even only in a folder name, passes.
                if (textBox1.Text.Trim().Length > 0 && textBox1.Text.Trim().Contains("mdb"))
                {
                    // Compacts right after the pick, so the selected file is replaced by its
                    // compacted form even if the user then closes the form without migrating.
                    zhixing();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Compacts the picked database into a fixed temporary file and makes that file the source
        /// for zhixingshengji. It builds two Jet 4.0 connection strings that differ only in Data
        /// Source and carry the same database password, passes them to JRO's CompactDatabase, then
        /// overwrites the picked file with the compacted result. Errors from the compaction or the
        /// copy clear textBox1 and show the exception text; anything else is caught and ignored.
        /// </summary>
        private void zhixing()
        {
            try
            {
                // The compacted copy always goes to temp2\db1.mdb under the startup folder.
                // CompactDatabase needs a destination that does not exist yet; Banbenshengji_Load
                // and the end of zhixingshengji delete this path, so a second pick in the same
                // session finds the file still there and ends in the error branch below.
                string url1 = Application.StartupPath + "\\temp2\\db1.mdb";


                string strDSN; // Data Source Name 
                // Source side: the trimmed textBox1 path, opened through the Jet 4.0 OLE DB
                // provider with a database password.
                strDSN = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source= " + textBox1.Text.Trim() + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";


                // Assigned to the field before the compaction is tried, so strDSN1 points at
                // temp2\db1.mdb even when the compaction below fails. Every read of old data in
                // zhixingshengji uses this string, never the picked file itself.
                strDSN1 = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source= " + url1 + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

                // The inner try reports failures to the user; the outer try of this method only
                // catches what escapes from building the strings.
                try
                {
                    // JRO is the COM Jet and Replication Objects library; a JetEngineClass
                    // instance is created here only for the one compaction call.
                    JRO.JetEngine JE = new JRO.JetEngineClass();

                    // Reads the source database and writes a compacted copy to url1, encrypted
                    // with the password given in the destination string, which is the same as the
                    // source's.
                    JE.CompactDatabase(strDSN, strDSN1);

                    // Copies the compacted file back over the picked file with overwrite enabled,
                    // so after a successful pick the original .mdb holds its compacted form and
                    // temp2\db1.mdb stays behind as a second copy for the migration to read.
                    System.IO.File.Copy(url1, textBox1.Text.Trim(), true);

                }
                catch (Exception ex)
                {
                    // Clearing the path makes zhixingshengji refuse to run and show its prompt,
                    // until the user picks again or types a path; the exception message is then
                    // shown as is.
                    textBox1.Text = "";
                    MessageBox.Show(ex.Message);

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes the form without touching either database; a compaction already done by button2
        /// stays in effect.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Connection string of the compacted copy in temp2, shared between zhixing, which sets it,
        /// and zhixingshengji, which reads it. It is empty until zhixing runs. The checkBox3 steps
        /// also send UPDATE statements through it, so the temporary copy is changed during the
        /// migration.
        /// </summary>
        string strDSN1 = "";
        /// <summary>
        /// Runs the whole migration on the UI thread; the form does not respond until
        /// zhixingshengji returns or restarts the application.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            zhixingshengji();
        }
        /// <summary>
        /// Copies data from the compacted old database (strDSN1) into the target
        /// (Form1denglu.main.SQL) in a fixed sequence of independent steps, each in its own try so
        /// a failure skips only that step. Settings tables are read row by row into one UPDATE
        /// without WHERE that runs once; list tables are emptied in the target, then refilled with
        /// one INSERT per source row. banbenhao, parsed as a double, picks which steps run and
        /// which column lists they use; below 9.57 a separate branch reads older table and column
        /// names.
        /// </summary>
        private void zhixingshengji()
        {
            // Same path test as in button2_Click. A path typed by hand also passes, and then
            // strDSN1 is whatever the last zhixing call left, or empty if none ran; with it empty,
            // opening the source fails in every step, and each step ends in its catch.
            if (textBox1.Text.Trim().Length > 0 && textBox1.Text.Trim().Contains("mdb"))
            {
                // Default used when the read below fails or Gongsi has no rows. "000" parses to 0,
                // which is below every threshold and sends the migration into the branch for
                // values below 9.57.
                string banbenhao = "000";
                try
                {
                    String SQL;
                    // Reads banbenhao from every Gongsi row and keeps the last value read.
                    // GetString needs a text column, so a null or non-text value throws and leaves
                    // the value read so far, "000" if it is the first row.
                    SQL = "select banbenhao from Gongsi";
                    System.Data.OleDb.OleDbConnection objConnection =
                                      new System.Data.OleDb.OleDbConnection(strDSN1);
                    System.Data.OleDb.OleDbCommand objCommand =
                         new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                    // The source connection is opened only for this read and closed after the
                    // loop; each later step opens its own connections.
                    objConnection.Open();
                    System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                    while (objDataReader6.Read())
                    {
                        banbenhao = objDataReader6.GetString(0);
                    }
                    objDataReader6.Close();
                    objConnection.Close();
                }
                catch
                {

                }
                // Copies the qita settings before any version test, so this step runs for every
                // source. Both connections are opened inside the inner try and closed again in
                // finally, so a connection opened before a failure is still closed; closing an
                // already closed OleDbConnection is allowed.
                try
                {
                    System.Data.OleDb.OleDbConnection objConnection =
                                      new System.Data.OleDb.OleDbConnection(strDSN1);
                    // conn2 is the target side. Its connection string comes from
                    // Form1denglu.main.SQL, the same string every later step uses for writing.
                    System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        try
                        {
                            // Five qita columns; each one must read as a string, or the UPDATE is
                            // never built and the step is skipped.
                            String SQL = "select zhijiejingzhong,qiyongchaoxian,chaoxianbaocun,buxudiaoyong,buxushezhi from qita";
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            // Each row overwrites sql2, so only the last source row's values reach
                            // the target. With no source rows sql2 stays empty and ExecuteNonQuery
                            // throws on the empty command text, which the catch turns into a
                            // skipped step.
                            while (objDataReader8.Read())
                            {

                                // No WHERE clause, so every qita row in the target gets the same
                                // values. Each value is pasted between single quotes; a value that
                                // contains a single quote ends the literal early, the statement
                                // fails and the step is skipped.
                                sql2 = "UPDATE qita set zhijiejingzhong ='" + objDataReader8.GetString(0) + "',qiyongchaoxian='" + objDataReader8.GetString(1) + "',chaoxianbaocun='" + objDataReader8.GetString(2) + "',buxudiaoyong='" + objDataReader8.GetString(3) + "',buxushezhi='" + objDataReader8.GetString(4) + "' ";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            // Runs once, after the loop, with whatever sql2 holds at that point.
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    finally
                    {
                        // Repeats the closes done on the success path; this is what closes the
                        // connections when the inner catch has taken an exception after they were
                        // opened.
                        objConnection.Close();
                        conn2.Close();
                    }
                }
                catch
                {

                }
                // banbenhao has to parse as a double from here on: this test is outside any try,
                // so a value double.Parse rejects throws out to button1_Click. Parsing uses the
                // current culture, so the dot in a value such as 10.26 is read as a decimal point
                // only under a culture that uses one. At 9.57 or above the current-layout steps
                // run; below, including the default 0, the else branch at the end runs instead.
                if (double.Parse(banbenhao.Trim()) >= 9.57)
                {
                    // The Color, emp and zhineng steps need banbenhao of at least 9.98; 9.97, for
                    // example, skips all three and goes straight to danwei.
                    if (double.Parse(banbenhao.Trim()) >= 9.98)
                    {
                        try
                        {
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                try
                                {
                                    // Fifteen Color columns, all read with GetString, so each must
                                    // be text and not null in the last source row for the step to
                                    // run.
                                    String SQL = "select qiyongpaiche, paichedayinji, paichetaitou, paicheyangshi, paichezidingyibangdan, paichekuan, paichegao, paicheleixing, qiyongpaichezidingyi,xiaopiaokuan, xiaopiaogao, xiaopiaoleixing, xiaopiaozidingyibangdan, qiyongxiaopiaozidingyi, qiyongshurupizhong from Color";
                                    System.Data.OleDb.OleDbCommand objCommand =
                                         new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                                    objConnection.Open();
                                    conn2.Open();
                                    System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                                    string sql2 = "";
                                    while (objDataReader8.Read())
                                    {

                                        // As with qita, only the last Color row is kept, and the
                                        // UPDATE without WHERE sets every target Color row.
                                        sql2 = "UPDATE Color set qiyongpaiche='" + objDataReader8.GetString(0) + "', paichedayinji='" + objDataReader8.GetString(1) + "', paichetaitou='" + objDataReader8.GetString(2) + "', paicheyangshi='" + objDataReader8.GetString(3) + "', paichezidingyibangdan='" + objDataReader8.GetString(4) + "', paichekuan='" + objDataReader8.GetString(5) + "', paichegao='" + objDataReader8.GetString(6) + "', paicheleixing='" + objDataReader8.GetString(7) + "', qiyongpaichezidingyi='" + objDataReader8.GetString(8) + "',xiaopiaokuan='" + objDataReader8.GetString(9) + "', xiaopiaogao='" + objDataReader8.GetString(10) + "', xiaopiaoleixing='" + objDataReader8.GetString(11) + "', xiaopiaozidingyibangdan='" + objDataReader8.GetString(12) + "', qiyongxiaopiaozidingyi='" + objDataReader8.GetString(13) + "', qiyongshurupizhong='" + objDataReader8.GetString(14) + "'";

                                    }
                                    System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                                    modiCommand.ExecuteNonQuery();
                                    objConnection.Close();
                                    conn2.Close();
                                }
                                catch
                                {

                                }
                            }
                            finally
                            {
                                objConnection.Close();
                                conn2.Close();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                try
                                {
                                    // Two emp columns, copied the same way; every target emp row
                                    // gets the last source row's paichetaitou and taitou.
                                    String SQL = "select paichetaitou,taitou from emp";
                                    System.Data.OleDb.OleDbCommand objCommand =
                                         new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                                    objConnection.Open();
                                    conn2.Open();
                                    System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                                    string sql2 = "";
                                    while (objDataReader8.Read())
                                    {

                                        sql2 = "UPDATE emp set paichetaitou = '" + objDataReader8.GetString(0) + "',taitou='" + objDataReader8.GetString(1) + "'";

                                    }
                                    System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                                    modiCommand.ExecuteNonQuery();
                                    objConnection.Close();
                                    conn2.Close();
                                }
                                catch
                                {

                                }
                            }
                            finally
                            {
                                objConnection.Close();
                                conn2.Close();
                            }
                        }
                        catch
                        {


                        }
                        try
                        {
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                try
                                {
                                    // The SELECT is built without its FROM clause here; one of the
                                    // two branches below appends it.
                                    String SQL = "select pizhongjine,zhuangtai,yuliu1,yuliu2,yuliu3,yuliu4,yuliu5";
                                    // Up to 10.02 only the seven shared columns are read. From
                                    // 10.03 on, except exactly 10.1, lingkou2 and zongkou are
                                    // added as ordinals 7 and 8. "10.10" parses to the same double
                                    // as "10.1" and is excluded as well.
                                    if (double.Parse(banbenhao.Trim()) <= 10.02)
                                    {
                                        SQL += " from zhineng";
                                    }
                                    else if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                                    {
                                        SQL += ",lingkou2,zongkou from zhineng";
                                    }
                                    System.Data.OleDb.OleDbCommand objCommand =
                                         new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                                    objConnection.Open();
                                    conn2.Open();
                                    System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                                    string sql2 = "";
                                    while (objDataReader8.Read())
                                    {

                                        // The seven shared zhineng columns, all text; the two
                                        // optional ones are appended below when present.
                                        sql2 = "UPDATE zhineng set pizhongjine = '" + objDataReader8.GetString(0) + "',zhuangtai= '" + objDataReader8.GetString(1) + "',yuliu1= '" + objDataReader8.GetString(2) + "',yuliu2= '" + objDataReader8.GetString(3) + "',yuliu3= '" + objDataReader8.GetString(4) + "',yuliu4= '" + objDataReader8.GetString(5) + "',yuliu5= '" + objDataReader8.GetString(6) + "'";
                                        // Same condition as the SELECT above, so ordinals 7 and 8
                                        // are read only when the reader has them.
                                        if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                                        {
                                            sql2 += ",lingkou2= '" + objDataReader8.GetString(7) + "',zongkou= '" + objDataReader8.GetString(8) + "'";
                                        }
                                    }
                                    System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                                    modiCommand.ExecuteNonQuery();
                                    objConnection.Close();
                                    conn2.Close();
                                }
                                catch
                                {

                                }
                            }
                            finally
                            {
                                objConnection.Close();
                                conn2.Close();
                            }
                        }
                        catch
                        {

                        }

                    }

                    // Rebuilds danwei for every source at 9.57 or above. The target table is
                    // emptied before any source row is read, so an empty source leaves it empty,
                    // and a row whose INSERT fails is simply absent afterwards.
                    try
                    {
                        // select * is read by ordinal. Ordinal 0 is never copied; ordinals 1 and 2
                        // always go to danweiname and danweileibie, while the meaning of the later
                        // ones depends on the source layout, hence the version forms below.
                        String SQL = "select * from danwei";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand.ExecuteReader();
                        // The delete runs on the target after the source reader is open and before
                        // the loop starts, so a source that cannot be opened leaves the target
                        // table untouched.
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from danwei";
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {



                            try
                            {
                            // Four INSERT forms. From 10.26 all twelve columns come from the
                            // source; from 10.23 six come from the source and guige, bei1 to bei5
                            // get '_'; from 10.03 yudun and liushui are not written; below that
                            // only danweiname, danweileibie and yukuan come from the source.
                            // Example: 10.24 is below 10.26 and at least 10.23, so the second form
                            // runs.
                            if (double.Parse(banbenhao.Trim()) >= 10.26)
                            {
                                // Values read with GetDouble become text by string concatenation,
                                // which uses the current culture, and are stored inside quotes
                                // like every other value, so the target must accept that text for
                                // the column's type.
                                sql2 = "INSERT INTO danwei(danweiname,danweileibie,yukuan,yudun,zhujifu,liushui,guige,bei1,bei2,bei3,bei4,bei5)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetDouble(3) + "','" + objDataReader1.GetDouble(4) + "','" + objDataReader1.GetString(5) + "','" + objDataReader1.GetString(6) + "','" + objDataReader1.GetString(7) + "','" + objDataReader1.GetString(8) + "','" + objDataReader1.GetString(9) + "','" + objDataReader1.GetString(10) + "','" + objDataReader1.GetString(11) + "','" + objDataReader1.GetString(12) + "')";
                            }
                            else if (double.Parse(banbenhao.Trim()) >= 10.23)
                            {
                                sql2 = "INSERT INTO danwei(danweiname,danweileibie,yukuan,yudun,zhujifu,liushui,guige,bei1,bei2,bei3,bei4,bei5)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetDouble(3) + "','" + objDataReader1.GetDouble(4) + "','" + objDataReader1.GetString(5) + "','" + objDataReader1.GetString(6) + "','_','_','_','_','_','_')";
                            }
                            else if (double.Parse(banbenhao.Trim()) >= 10.03)
                            {
                                sql2 = "INSERT INTO danwei(danweiname,danweileibie,yukuan,zhujifu,guige,bei1,bei2,bei3,bei4,bei5)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetDouble(3) + "','" + objDataReader1.GetString(4) + "','_','_','_','_','_','_')";
                            }
                            else
                            {
                                sql2 = "INSERT INTO danwei(danweiname,danweileibie,yukuan,guige,bei1,bei2,bei3,bei4,bei5)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetDouble(3) + "','_','_','_','_','_','_')";
                            }
                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            // Each INSERT sits in its own try, so a row with a null or wrongly
                            // typed field is skipped while the other rows continue.
                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // The chehao settings row is copied only from 10.2. As a double, 10.2 equals
                    // 10.20, so 10.19 skips this step and 10.23 runs it.
                    if (double.Parse(banbenhao.Trim()) >= 10.2)
                    {
                        try
                        {
                            // Columns c0 to c33 in order, all read as text and written under the
                            // same names.
                            string sqln2 = "select c0,c1,c2,c3,c4,c5,c6,c7,c8,c9,c10,c11,c12,c13,c14,c15,c16,c17,c18,c19,c20,c21,c22,c23,c24,c25,c26,c27,c28,c29,c30,c31,c32,c33 from chehao";
                            OleDbConnection conn2n = new OleDbConnection(strDSN1);
                            OleDbCommand cmdn2 = new OleDbCommand(sqln2, conn2n);
                            conn2n.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReadern2 = cmdn2.ExecuteReader();

                            string sql3 = "";
                            while (objDataReadern2.Read())
                            {

                                // Every target chehao row receives the last source row's 34
                                // values.
                                sql3 = "UPDATE chehao set c0='" + objDataReadern2.GetString(0) + "',c1='" + objDataReadern2.GetString(1) + "',c2='" + objDataReadern2.GetString(2) + "',c3='" + objDataReadern2.GetString(3) + "',c4='" + objDataReadern2.GetString(4) + "',c5='" + objDataReadern2.GetString(5) + "',c6='" + objDataReadern2.GetString(6) + "',c7='" + objDataReadern2.GetString(7) + "',c8='" + objDataReadern2.GetString(8) + "',c9='" + objDataReadern2.GetString(9) + "',c10='" + objDataReadern2.GetString(10) + "',c11='" + objDataReadern2.GetString(11) + "',c12='" + objDataReadern2.GetString(12) + "',c13='" + objDataReadern2.GetString(13) + "',c14='" + objDataReadern2.GetString(14) + "',c15='" + objDataReadern2.GetString(15) + "',c16='" + objDataReadern2.GetString(16) + "',c17='" + objDataReadern2.GetString(17) + "',c18='" + objDataReadern2.GetString(18) + "',c19='" + objDataReadern2.GetString(19) + "',c20='" + objDataReadern2.GetString(20) + "', c21='" + objDataReadern2.GetString(21) + "',c22='" + objDataReadern2.GetString(22) + "', c23='" + objDataReadern2.GetString(23) + "',c24='" + objDataReadern2.GetString(24) + "', c25='" + objDataReadern2.GetString(25) + "',c26='" + objDataReadern2.GetString(26) + "',c27='" + objDataReadern2.GetString(27) + "',c28='" + objDataReadern2.GetString(28) + "',c29='" + objDataReadern2.GetString(29) + "',c30='" + objDataReadern2.GetString(30) + "',c31='" + objDataReadern2.GetString(31) + "',c32='" + objDataReadern2.GetString(32) + "',c33='" + objDataReadern2.GetString(33) + "'";


                            }
                            System.Data.OleDb.OleDbCommand objCommand21 = new System.Data.OleDb.OleDbCommand(sql3, conn2);
                            objCommand21.ExecuteNonQuery();
                            // cmdn2.Connection is conn2n, so this closes the source side.
                            cmdn2.Connection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // chaoxianxinxi is rebuilt from 9.99 on: emptied in the target, then refilled
                    // row by row with its seven columns.
                    if (double.Parse(banbenhao.Trim()) >= 9.99)
                    {
                        try
                        {
                            String SQL = "select leibie,chehao,shangxian,beizhu,xinxishijian,lururen,bianhao from chaoxianxinxi";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand.ExecuteReader();
                            // As with danwei, the target table is emptied before the loop, after
                            // the source reader is already open.
                            System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL1 = "delete from chaoxianxinxi";
                            System.Data.OleDb.OleDbCommand objCommand1 =
                                 new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                            conn1.Open();
                            string sql2 = "";
                            objCommand1.ExecuteNonQuery();
                            while (objDataReader1.Read())
                            {

                                try
                                {
                                // shangxian goes through GetDouble and xinxishijian through
                                // GetDateTime; both are written as culture-formatted text inside
                                // quotes, and a row whose text the target does not accept for the
                                // column is skipped.
                                sql2 = "INSERT INTO chaoxianxinxi(leibie,chehao,shangxian,beizhu,xinxishijian,lururen,bianhao)values('" + objDataReader1.GetString(0) + "', '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetDouble(2) + "','" + objDataReader1.GetString(3) + "','" + objDataReader1.GetDateTime(4) + "','" + objDataReader1.GetString(5) + "','" + objDataReader1.GetString(6) + "')";
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql2, conn1);
                                objCommand123.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn1.Close();
                        }
                        catch
                        {

                        }
                    }
                    // guige is rebuilt in both branches. Below 9.91 and from 9.91 on, the
                    // statements differ only in their last INSERT form: here jine is written as
                    // '0', in the other branch it is read from ordinal 3.
                    if (double.Parse(banbenhao.Trim()) < 9.91)
                    {
                        try
                        {
                            // select * read by ordinal: 1 and 2 go to name and leibie, and 4 and 5
                            // are used only by the newer INSERT forms.
                            String SQL = "select * from guige";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL6 = "delete from guige";
                            System.Data.OleDb.OleDbCommand objCommand6 =
                                 new System.Data.OleDb.OleDbCommand(SQL6, conn);
                            conn.Open();
                            string sql = "";

                            objCommand6.ExecuteNonQuery();
                            while (objDataReader6.Read())
                            {
                                try
                                {
                                if (double.Parse(banbenhao.Trim()) >= 10.26)
                                {
                                    sql = "INSERT INTO guige(name,leibie,jine,danjia,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','0','" + objDataReader6.GetDouble(4) + "','" + objDataReader6.GetString(5) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.03)
                                {
                                    sql = "INSERT INTO guige(name,leibie,jine,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','0','" + objDataReader6.GetString(5) + "')";
                                }
                                else
                                {
                                    // Rows reaching this form get only name, leibie and jine, with
                                    // jine fixed to '0'.
                                    sql = "INSERT INTO guige(name,leibie,jine)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','0')";
                                }
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            // Same rebuild as the branch above, under separate variable names;
                            // only the last INSERT form differs.
                            String SQLn = "select * from guige";
                            System.Data.OleDb.OleDbConnection objConnectionn = new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommandn = new System.Data.OleDb.OleDbCommand(SQLn, objConnectionn);
                            objConnectionn.Open();
                            System.Data.OleDb.OleDbDataReader objDataReadern = objCommandn.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL6 = "delete from guige";
                            System.Data.OleDb.OleDbCommand objCommand6 =
                                 new System.Data.OleDb.OleDbCommand(SQL6, conn);
                            conn.Open();
                            string sql = "";

                            objCommand6.ExecuteNonQuery();
                            while (objDataReadern.Read())
                            {
                                try
                                {
                                // From 10.26 jine is written as '0' and danjia and zhujifu come
                                // from ordinals 4 and 5; from 10.03 zhujifu is written without
                                // danjia. Example: 10.25 takes the middle form.
                                if (double.Parse(banbenhao.Trim()) >= 10.26)
                                {
                                    sql = "INSERT INTO guige(name,leibie,jine,danjia,zhujifu)values( '" + objDataReadern.GetString(1) + "','" + objDataReadern.GetString(2) + "','0','" + objDataReadern.GetDouble(4) + "','" + objDataReadern.GetString(5) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.03)
                                {
                                    sql = "INSERT INTO guige(name,leibie,jine,zhujifu)values( '" + objDataReadern.GetString(1) + "','" + objDataReadern.GetString(2) + "','0','" + objDataReadern.GetString(5) + "')";
                                }
                                else
                                {
                                    // Below 10.03 jine comes from ordinal 3 through GetDouble, so
                                    // a null there skips the row.
                                    sql = "INSERT INTO guige(name,leibie,jine)values( '" + objDataReadern.GetString(1) + "','" + objDataReadern.GetString(2) + "','" + objDataReadern.GetDouble(3) + "')";
                                }
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnectionn.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                    }
                    // bei1 is rebuilt for every source at 9.57 or above; the target is emptied
                    // even if the source table has no rows.
                    try
                    {
                        String SQL = "select * from bei1";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL6 = "delete from bei1";
                        System.Data.OleDb.OleDbCommand objCommand6 =
                             new System.Data.OleDb.OleDbCommand(SQL6, conn);
                        conn.Open();
                        string sql = "";

                        objCommand6.ExecuteNonQuery();
                        while (objDataReader6.Read())
                        {
                            try
                            {
                            if (double.Parse(banbenhao.Trim()) >= 10.03)
                            {
                                // From 10.03 a third column, zhujifu, comes from ordinal 3; below
                                // that only name and leibie are written.
                                sql = "INSERT INTO bei1(name,leibie,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','" + objDataReader6.GetString(3) + "')";
                            }
                            else
                            {
                                sql = "INSERT INTO bei1(name,leibie)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "')";
                            }
                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql, conn);
                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection.Close();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    // Same rebuild as bei1, but the target columns are bei2name, bei2leibie and,
                    // from 10.03, zhujifu.
                    try
                    {
                        String SQL = "select * from bei2";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL6 = "delete from bei2";
                        System.Data.OleDb.OleDbCommand objCommand6 =
                             new System.Data.OleDb.OleDbCommand(SQL6, conn);
                        conn.Open();
                        string sql = "";

                        objCommand6.ExecuteNonQuery();
                        while (objDataReader6.Read())
                        {
                            try
                            {
                            if (double.Parse(banbenhao.Trim()) >= 10.03)
                            {
                                // Ordinal 3 is read as text only from 10.03; older sources insert
                                // two columns.
                                sql = "INSERT INTO bei2(bei2name,bei2leibie,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','" + objDataReader6.GetString(3) + "')";
                            }
                            else
                            {
                                sql = "INSERT INTO bei2(bei2name,bei2leibie)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "')";
                            }
                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql, conn);
                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection.Close();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    // Writes the current local time as yyyy-MM-dd HH:mm:ss into xitongshijian of
                    // every target gongsi row. For sources at 10.26 or above, the larger gongsi
                    // step further down copies xitongshijian from the source and replaces this
                    // stamp, because it runs later.
                    try
                    {
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn.Open();
                        String sqll = "UPDATE gongsi set xitongshijian= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        System.Data.OleDb.OleDbCommand modiCommandd = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        modiCommandd.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    // Everything in this block needs banbenhao of at least 10.26: zhineng extras,
                    // the bei3 to bei5 lists and two large settings copies, plus a Color step that
                    // needs 10.27.
                    if (double.Parse(banbenhao.Trim()) >= 10.26)
                    {
                        try
                        {
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                try
                                {
                                    // pizhongjine is written again here from the same source
                                    // column the 9.98 block already copied, so only bei3, bei4 and
                                    // bei5 add new values to zhineng.
                                    String SQL = "select pizhongjine,bei3,bei4,bei5 from zhineng";
                                    System.Data.OleDb.OleDbCommand objCommand =
                                         new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                                    objConnection.Open();
                                    conn2.Open();
                                    System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                                    string sql2 = "";
                                    while (objDataReader8.Read())
                                    {

                                        sql2 = "UPDATE zhineng set pizhongjine = '" + objDataReader8.GetString(0) + "',bei3 = '" + objDataReader8.GetString(1) + "',bei4 = '" + objDataReader8.GetString(2) + "',bei5 = '" + objDataReader8.GetString(3) + "'";

                                    }
                                    System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                                    modiCommand.ExecuteNonQuery();
                                    objConnection.Close();
                                    conn2.Close();
                                }
                                catch
                                {

                                }
                            }
                            finally
                            {
                                objConnection.Close();
                                conn2.Close();
                            }
                        }
                        catch
                        {

                        }
                        // bei3 is rebuilt with name, leibie and zhujifu from ordinals 1 to 3; the
                        // target table is emptied first.
                        try
                        {

                            String SQL = "select * from bei3";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL6 = "delete from bei3";
                            System.Data.OleDb.OleDbCommand objCommand6 =
                                 new System.Data.OleDb.OleDbCommand(SQL6, conn);
                            conn.Open();
                            string sql = "";

                            objCommand6.ExecuteNonQuery();
                            while (objDataReader6.Read())
                            {

                                try
                                {
                                sql = "INSERT INTO bei3(name,leibie,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','" + objDataReader6.GetString(3) + "')";
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                        try
                        {

                            // bei4 is rebuilt exactly like bei3.
                            String SQL = "select * from bei4";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL6 = "delete from bei4";
                            System.Data.OleDb.OleDbCommand objCommand6 =
                                 new System.Data.OleDb.OleDbCommand(SQL6, conn);
                            conn.Open();
                            string sql = "";

                            objCommand6.ExecuteNonQuery();
                            while (objDataReader6.Read())
                            {

                                try
                                {
                                sql = "INSERT INTO bei4(name,leibie,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','" + objDataReader6.GetString(3) + "')";
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                        try
                        {

                            // bei5 is rebuilt exactly like bei3 and bei4.
                            String SQL = "select * from bei5";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader6 = objCommand.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL6 = "delete from bei5";
                            System.Data.OleDb.OleDbCommand objCommand6 =
                                 new System.Data.OleDb.OleDbCommand(SQL6, conn);
                            conn.Open();
                            string sql = "";

                            objCommand6.ExecuteNonQuery();
                            while (objDataReader6.Read())
                            {

                                try
                                {
                                sql = "INSERT INTO bei5(name,leibie,zhujifu)values( '" + objDataReader6.GetString(1) + "','" + objDataReader6.GetString(2) + "','" + objDataReader6.GetString(3) + "')";
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Twenty-three gongsi columns, all read as text; xitongshijian is
                            // among them, so the time stamp written above is replaced by the
                            // source value.
                            String SQL = "select yihaobang,erhaobang,sanhaobang,sihaobang,wuhaobang,yihaoname,erhaoname,sanhaoname,sihaoname,wuhaoname,duojilianwang,xitongshijian,baobiaotaitou8,baobiaotaitou9,huizong7,huizong8,huizong9,guanliankoulv,pinming1,pinming2,pinming3,xianshijine,pingbirejian from gongsi";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                // Only the last gongsi row's values are used, and every target
                                // gongsi row receives them.
                                sql2 = "UPDATE gongsi set yihaobang='" + objDataReader8.GetString(0) + "',erhaobang='" + objDataReader8.GetString(1) + "',"
                                   + "sanhaobang = '" + objDataReader8.GetString(2) + "',sihaobang = '" + objDataReader8.GetString(3) + "',wuhaobang = '" + objDataReader8.GetString(4) + "',yihaoname='" + objDataReader8.GetString(5) + "',erhaoname='" + objDataReader8.GetString(6) + "',sanhaoname='" + objDataReader8.GetString(7) + "',sihaoname='" + objDataReader8.GetString(8) + "',"
                                   + "wuhaoname= '" + objDataReader8.GetString(9) + "',duojilianwang= '" + objDataReader8.GetString(10) + "',xitongshijian= '" + objDataReader8.GetString(11) + "',baobiaotaitou8 = '" + objDataReader8.GetString(12) + "',baobiaotaitou9 = '" + objDataReader8.GetString(13) + "',huizong7 = '" + objDataReader8.GetString(14) + "',huizong8= '" + objDataReader8.GetString(15) + "',huizong9= '" + objDataReader8.GetString(16) + "',guanliankoulv= '" + objDataReader8.GetString(17) + "',pinming1= '" + objDataReader8.GetString(18) + "',pinming2= '" + objDataReader8.GetString(19) + "',pinming3= '" + objDataReader8.GetString(20) + "',xianshijine= '" + objDataReader8.GetString(21) + "',pingbirejian='" + objDataReader8.GetString(22) + "'";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                        try
                        {

                            // Sixty-one Color columns. Ordinals 0, 3, 6, 54 and 55 go through
                            // GetInt32 and 4 and 5 through GetDouble; those getters do not
                            // convert, so the source columns must have exactly those types, or the
                            // whole step is skipped.
                            String SQL = "select chehaozuishao,qijiankou,qijiakou,jiakoukg,jiakoubai,jiankoubai,jiankoukg,qiyongjia,qiyongjian,qiyongbei3,qiyongbei4,qiyongbei5,bei3bixu,bei4bixu,bei5bixu,bei3zhuji,bei4zhuji,bei5zhuji,bei3name,bei4name,bei5name,diqu,quhao,gongsi,jingshiri,yanlijingshi,qiangzhicoms,comsshijian,shijianyujing,zidingliushui,liushuiguize,bei3xiala,bei4xiala,bei5xiala,zengjiabei3,zengjiabei4,zengjiabei5,pinmingcixu,danweicixu,guigecixu,bei1cixu,guanlianguige,guanlianbei1,guanlianbei2,guanlianbei3,guanlianbei4,guanlianbei5,qiyongguanlian,yibiaoname,yibiaoname2,coms,coms2,xiaoshuweis,xiaoshuweis2,botes,botes2,danshuang,qiyonghetong,chaoxiansuoding,xiugailiudang,xiugaiyuanyin from Color";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                // The Int32 and double values become decimal text inside quotes,
                                // the same as the text columns.
                                sql2 = "UPDATE Color set chehaozuishao='" + objDataReader8.GetInt32(0) + "',qijiankou = '" + objDataReader8.GetString(1) + "',"
                                    + "qijiakou = '" + objDataReader8.GetString(2) + "',jiakoukg='" + objDataReader8.GetInt32(3) + "',"
                                    + "jiakoubai= '" + objDataReader8.GetDouble(4) + "',jiankoubai= '" + objDataReader8.GetDouble(5) + "',"
                                    + "jiankoukg = '" + objDataReader8.GetInt32(6) + "',qiyongjia= '" + objDataReader8.GetString(7) + "',"
                                    + "qiyongjian = '" + objDataReader8.GetString(8) + "',qiyongbei3= '" + objDataReader8.GetString(9) + "',"
                                    + "qiyongbei4= '" + objDataReader8.GetString(10) + "',qiyongbei5= '" + objDataReader8.GetString(11) + "',"
                                    + "bei3bixu= '" + objDataReader8.GetString(12) + "',bei4bixu = '" + objDataReader8.GetString(13) + "',bei5bixu= '" + objDataReader8.GetString(14) + "',bei3zhuji= '" + objDataReader8.GetString(15) + "',"
                                    + "bei4zhuji= '" + objDataReader8.GetString(16) + "',bei5zhuji= '" + objDataReader8.GetString(17) + "',bei3name= '" + objDataReader8.GetString(18) + "',bei4name= '" + objDataReader8.GetString(19) + "',"
                                    + "bei5name= '" + objDataReader8.GetString(20) + "',diqu= '" + objDataReader8.GetString(21) + "',quhao= '" + objDataReader8.GetString(22) + "',gongsi= '" + objDataReader8.GetString(23) + "',"
                                    + "jingshiri= '" + objDataReader8.GetString(24) + "',yanlijingshi= '" + objDataReader8.GetString(25) + "',qiangzhicoms= '" + objDataReader8.GetString(26) + "',comsshijian= '" + objDataReader8.GetString(27) + "',"
                                    + "shijianyujing= '" + objDataReader8.GetString(28) + "',zidingliushui= '" + objDataReader8.GetString(29) + "',liushuiguize= '" + objDataReader8.GetString(30) + "',bei3xiala= '" + objDataReader8.GetString(31) + "',"
                                    + "bei4xiala= '" + objDataReader8.GetString(32) + "',bei5xiala= '" + objDataReader8.GetString(33) + "',zengjiabei3= '" + objDataReader8.GetString(34) + "',zengjiabei4= '" + objDataReader8.GetString(35) + "',"
                                    + "zengjiabei5= '" + objDataReader8.GetString(36) + "',pinmingcixu= '" + objDataReader8.GetString(37) + "',danweicixu= '" + objDataReader8.GetString(38) + "',guigecixu= '" + objDataReader8.GetString(39) + "',"
                                    + "bei1cixu= '" + objDataReader8.GetString(40) + "',guanlianguige= '" + objDataReader8.GetString(41) + "',guanlianbei1= '" + objDataReader8.GetString(42) + "',guanlianbei2= '" + objDataReader8.GetString(43) + "',"
                                    + "guanlianbei3= '" + objDataReader8.GetString(44) + "',guanlianbei4= '" + objDataReader8.GetString(45) + "',guanlianbei5= '" + objDataReader8.GetString(46) + "',qiyongguanlian = '" + objDataReader8.GetString(47) + "',"
                                    + "yibiaoname = '" + objDataReader8.GetString(48) + "',yibiaoname2= '" + objDataReader8.GetString(49) + "',coms= '" + objDataReader8.GetString(50) + "',coms2 = '" + objDataReader8.GetString(51) + "',"
                                    + "xiaoshuweis = '" + objDataReader8.GetString(52) + "',xiaoshuweis2= '" + objDataReader8.GetString(53) + "',botes= '" + objDataReader8.GetInt32(54) + "',botes2= '" + objDataReader8.GetInt32(55) + "',"
                                    + "danshuang= '" + objDataReader8.GetString(56) + "',qiyonghetong= '" + objDataReader8.GetString(57) + "',chaoxiansuoding= '" + objDataReader8.GetString(58) + "',xiugailiudang = '" + objDataReader8.GetString(59) + "',"
                                    + "xiugaiyuanyin = '" + objDataReader8.GetString(60) + "'";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                        // The seven Color columns from kongzhiduankou to xieruyichang are read
                        // only when banbenhao is at least 10.27; 10.26 skips this step.
                        if (double.Parse(banbenhao.Trim()) >= 10.27)
                        {
                            try
                            {

                                String SQL = "select kongzhiduankou,moshi,danshuangxiang,qiyongkongzhi,morenfangxiang,suodingmaopi,xieruyichang from Color";
                                System.Data.OleDb.OleDbConnection objConnection =
                                                  new System.Data.OleDb.OleDbConnection(strDSN1);
                                System.Data.OleDb.OleDbCommand objCommand =
                                     new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                                objConnection.Open();
                                System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                                conn2.Open();
                                System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                                string sql2 = "";
                                while (objDataReader8.Read())
                                {

                                    sql2 = "UPDATE Color set kongzhiduankou = '" + objDataReader8.GetString(0) + "',"
                                        + "moshi = '" + objDataReader8.GetString(1) + "',danshuangxiang = '" + objDataReader8.GetString(2) + "',qiyongkongzhi = '" + objDataReader8.GetString(3) + "',"
                                        + "morenfangxiang= '" + objDataReader8.GetString(4) + "',suodingmaopi= '" + objDataReader8.GetString(5) + "',"
                                        + "xieruyichang= '" + objDataReader8.GetString(6) + "'";

                                }
                                System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                                modiCommand.ExecuteNonQuery();
                                objConnection.Close();
                                conn2.Close();
                            }
                            catch
                            {

                            }
                        }

                    }

                    // pinming is rebuilt in both branches. Up to 9.86 the forms for 10.03 and
                    // below 10.03 write '0' for fangxi or koulv; in the other branch those same
                    // forms read ordinal 4.
                    if (double.Parse(banbenhao.Trim()) <= 9.86)
                    {
                        try
                        {
                            // select * read by ordinal: 1 and 2 go to pinmingname and
                            // pinmingleibie, 3 to pinmingdanjia, and later ordinals depend on the
                            // form chosen below.
                            String SQL = "select * from pinming";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            String SQL7 = "delete from pinming";
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand7 =
                                 new System.Data.OleDb.OleDbCommand(SQL7, conn);
                            conn.Open();
                            string sql = "";

                            objCommand7.ExecuteNonQuery();
                            while (objDataReader8.Read())
                            {
                                try
                                {
                                // From 10.26 seven columns are copied, ending with guige; from
                                // 10.23 guige is left out. Example: 10.24 takes the second form
                                // with six values.
                                if (double.Parse(banbenhao.Trim()) >= 10.26)
                                {
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,koulv,zhujifu,guige)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "','" + objDataReader8.GetString(7) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.23)
                                {
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,koulv,zhujifu)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.03)
                                {
                                    // From 10.03 fangxi is written as '0' and zhujifu comes from
                                    // ordinal 5.
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,zhujifu)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','0','" + objDataReader8.GetString(5) + "')";
                                }
                                else
                                {
                                    // Below 10.03 koulv is written as '0'; only pinmingname,
                                    // pinmingleibie and pinmingdanjia come from the source.
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,koulv)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','0')";
                                }
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            String SQL = "select * from pinming";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            String SQL7 = "delete from pinming";
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand7 =
                                 new System.Data.OleDb.OleDbCommand(SQL7, conn);
                            conn.Open();
                            string sql = "";

                            objCommand7.ExecuteNonQuery();
                            while (objDataReader8.Read())
                            {
                                try
                                {
                                if (double.Parse(banbenhao.Trim()) >= 10.26)
                                {
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,koulv,zhujifu,guige)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "','" + objDataReader8.GetString(7) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.23)
                                {
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,koulv,zhujifu)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "')";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.03)
                                {
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,fangxi,zhujifu)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetString(5) + "')";
                                }
                                else
                                {
                                    // Example: banbenhao 9.90 is above 9.86, so this branch runs,
                                    // and being below 10.03 it takes this form, reading koulv from
                                    // ordinal 4 as a double.
                                    sql = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,koulv)values( '" + objDataReader8.GetString(1) + "','" + objDataReader8.GetString(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "')";
                                }
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                    }
                    // pass is rebuilt for every source at 9.57 or above. For sources at 9.93 or
                    // below the delete keeps target rows whose name is the literal '[财务]', so such
                    // rows stay alongside the copied ones.
                    try
                    {
                        // select * read by ordinal; ordinal 0 is skipped and ordinals 1 onward go
                        // to name, pass and the permission columns in order.
                        String SQL = "select * from pass";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader9 = objCommand.ExecuteReader();

                        String SQL7 = "delete from pass ";
                        if (double.Parse(banbenhao.Trim()) <= 9.93)
                        {
                            SQL7 += "where name <> '[财务]'";
                        }
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        System.Data.OleDb.OleDbCommand objCommand7 =
                             new System.Data.OleDb.OleDbCommand(SQL7, conn);
                        conn.Open();
                        string sql = "";
                        objCommand7.ExecuteNonQuery();
                        while (objDataReader9.Read())
                        {
                            try
                            {
                            // Column sets by version: up to 9.93 ten columns; from 10.24 nineteen,
                            // ending with yonghu and canshu; from 10.19 seventeen, ending with
                            // beiquan2; otherwise fourteen, ending with shezhi. Example: 9.95 is
                            // above 9.93 and below 10.19, so the fourteen-column form runs.
                            if (double.Parse(banbenhao.Trim()) <= 9.93)
                            {
                                sql = "INSERT INTO pass(name,pass,shanchu,xiugai,zonghe,tongxun,beifen,bangdan,lingkou,yucun)values( '" + objDataReader9.GetString(1) + "','" + objDataReader9.GetString(2) + "','" + objDataReader9.GetString(3) + "','" + objDataReader9.GetString(4) + "','" + objDataReader9.GetString(5) + "','" + objDataReader9.GetString(6) + "','" + objDataReader9.GetString(7) + "','" + objDataReader9.GetString(8) + "','" + objDataReader9.GetString(9) + "','" + objDataReader9.GetString(10) + "')";
                            }
                            else if (double.Parse(banbenhao.Trim()) >= 10.24)
                            {
                                sql = "INSERT INTO pass(name,pass,shanchu,xiugai,zonghe,tongxun,beifen,bangdan,lingkou,yucun,baobiao,chaxun,shoufei,shezhi,dayinquan,beiquan1,beiquan2,yonghu,canshu)values( '" + objDataReader9.GetString(1) + "','" + objDataReader9.GetString(2) + "','" + objDataReader9.GetString(3) + "','" + objDataReader9.GetString(4) + "','" + objDataReader9.GetString(5) + "','" + objDataReader9.GetString(6) + "','" + objDataReader9.GetString(7) + "','" + objDataReader9.GetString(8) + "','" + objDataReader9.GetString(9) + "','" + objDataReader9.GetString(10) + "','" + objDataReader9.GetString(11) + "','" + objDataReader9.GetString(12) + "','" + objDataReader9.GetString(13) + "','" + objDataReader9.GetString(14) + "','" + objDataReader9.GetString(15) + "','" + objDataReader9.GetString(16) + "','" + objDataReader9.GetString(17) + "','" + objDataReader9.GetString(18) + "','" + objDataReader9.GetString(19) + "')";
                            }
                            else if (double.Parse(banbenhao.Trim()) >= 10.19)
                            {
                                sql = "INSERT INTO pass(name,pass,shanchu,xiugai,zonghe,tongxun,beifen,bangdan,lingkou,yucun,baobiao,chaxun,shoufei,shezhi,dayinquan,beiquan1,beiquan2)values( '" + objDataReader9.GetString(1) + "','" + objDataReader9.GetString(2) + "','" + objDataReader9.GetString(3) + "','" + objDataReader9.GetString(4) + "','" + objDataReader9.GetString(5) + "','" + objDataReader9.GetString(6) + "','" + objDataReader9.GetString(7) + "','" + objDataReader9.GetString(8) + "','" + objDataReader9.GetString(9) + "','" + objDataReader9.GetString(10) + "','" + objDataReader9.GetString(11) + "','" + objDataReader9.GetString(12) + "','" + objDataReader9.GetString(13) + "','" + objDataReader9.GetString(14) + "','" + objDataReader9.GetString(15) + "','" + objDataReader9.GetString(16) + "','" + objDataReader9.GetString(17) + "')";
                            }
                            else
                            {
                                sql = "INSERT INTO pass(name,pass,shanchu,xiugai,zonghe,tongxun,beifen,bangdan,lingkou,yucun,baobiao,chaxun,shoufei,shezhi)values( '" + objDataReader9.GetString(1) + "','" + objDataReader9.GetString(2) + "','" + objDataReader9.GetString(3) + "','" + objDataReader9.GetString(4) + "','" + objDataReader9.GetString(5) + "','" + objDataReader9.GetString(6) + "','" + objDataReader9.GetString(7) + "','" + objDataReader9.GetString(8) + "','" + objDataReader9.GetString(9) + "','" + objDataReader9.GetString(10) + "','" + objDataReader9.GetString(11) + "','" + objDataReader9.GetString(12) + "','" + objDataReader9.GetString(13) + "','" + objDataReader9.GetString(14) + "')";
                            }
                            System.Data.OleDb.OleDbCommand objCommandnn =
                                                 new System.Data.OleDb.OleDbCommand(sql, conn);
                            // A row whose INSERT fails, for instance because GetString met a null,
                            // is skipped and the loop continues.
                            objCommandnn.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection.Close();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    // After the copy, sets fourteen columns to '1' for target pass rows named
                    // '管理员', overriding whatever was copied for them. If no such row exists, the
                    // UPDATE changes nothing.
                    try
                    {

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn.Open();
                        String sqllu = "UPDATE  pass set shoufei='1',shezhi='1',chaxun='1',baobiao='1',yucun='1',lingkou='1',bangdan='1',beifen='1',zonghe='1',tongxun='1',xiugai='1',shanchu='1',yonghu='1',canshu='1' where name='管理员' ";
                        System.Data.OleDb.OleDbCommand modiCommanduu = new System.Data.OleDb.OleDbCommand(sqllu, conn);
                        modiCommanduu.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch
                    {


                    }
                    // zuida in the target becomes the source value plus one.
                    try
                    {
                        String SQL = "select zuida from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        // ExecuteScalar returns the first column of the first row, and the (int)
                        // cast unboxes it, so it must be a boxed Int32; null or another numeric
                        // type throws and skips the step. Example: source zuida 41 writes '42'.
                        int zu1 = (int)objCommand1.ExecuteScalar() + 1;

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String sqll = "UPDATE gongsi set zuida='" + zu1 + "' ";
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        conn.Open();
                        modiCommand.ExecuteNonQuery();
                        objConnection1.Close();
                        conn.Close();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Fifty-eight gongsi columns in the current layout. Ordinal 8 is selected,
                        // so the source must have it, but is not copied.
                        String SQL = "select gongsiname,bangdangeshi,chehaoshengfen,pinmingbixu,zimu,kaiqishoufei,danweibixu,morenbangdan,quanpingmu,wending,fazhi,zhuangtaiwenzi,jingzhongshoufei,zongzhongshoufei,huifushijian,suodingshijian,qiyonglingkou,gongshikouzhong,kgdunshoufei,zhijiedanjia,shipin,zhuapai,baocunshijian,deltime,liushuihaoriqi,maopiriqi,chehaoname,pinmingname,danweiname,danjianame,bei1name,maozhongsibangname,pizhongsibangname,maozhongname,pizhongname,jingzhongname,shizhongname,bangfeiname,mingchengname,kouliangname,qiyongdanjia,qiyongbei1,xiangling,xianglinglujing,qiyongshengfenzimu,bei2name,qiyongbei2,guigename,qiyongguige,gongshi,shipinlujing,lushu,jinexiaoshuwei,guigetanchu,bei1tanchu,bei2tanchu,kgdun,xianshikgdun  from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                        string sql2 = "";
                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE gongsi set  gongsiname='" + objDataReader8.GetString(0) + "',bangdangeshi='" + objDataReader8.GetString(1) + "',chehaoshengfen='" + objDataReader8.GetString(2) + "',pinmingbixu='" + objDataReader8.GetString(3) + "',zimu='" + objDataReader8.GetString(4) + "',kaiqishoufei='" + objDataReader8.GetString(5) + "',";

                            // danweibixu is written as '0' for any banbenhao up to 10.3 and copied
                            // only above it. 10.3 compares as 10.30, so a source at 10.28 still
                            // gets '0'.
                            if (double.Parse(banbenhao.Trim()) <= 10.3)
                            {
                                sql2 += "danweibixu='0'";
                            }
                            else
                            {
                                sql2 += "danweibixu='" + objDataReader8.GetString(6) + "'";
                            }
                            // quanpingmu is written as '0' whatever the source holds; ordinals 9
                            // to 57 map one to one onto the same-named target columns.
                            sql2 += ",morenbangdan='" + objDataReader8.GetString(7) + "',quanpingmu='0',wending='" + objDataReader8.GetString(9) + "',fazhi='" + objDataReader8.GetString(10) + "',"
                                 + "zhuangtaiwenzi='" + objDataReader8.GetString(11) + "',jingzhongshoufei='" + objDataReader8.GetString(12) + "',zongzhongshoufei='" + objDataReader8.GetString(13) + "',huifushijian='" + objDataReader8.GetString(14) + "',suodingshijian='" + objDataReader8.GetString(15) + "',qiyonglingkou='" + objDataReader8.GetString(16) + "',gongshikouzhong='" + objDataReader8.GetString(17) + "',kgdunshoufei='" + objDataReader8.GetString(18) + "',zhijiedanjia='" + objDataReader8.GetString(19) + "',shipin='" + objDataReader8.GetString(20) + "',zhuapai='" + objDataReader8.GetString(21) + "',baocunshijian='" + objDataReader8.GetString(22) + "',deltime='" + objDataReader8.GetString(23) + "',liushuihaoriqi='" + objDataReader8.GetString(24) + "',maopiriqi='" + objDataReader8.GetString(25) + "',chehaoname='" + objDataReader8.GetString(26) + "',pinmingname='" + objDataReader8.GetString(27) + "',"
                                 + "danweiname='" + objDataReader8.GetString(28) + "',danjianame='" + objDataReader8.GetString(29) + "',bei1name='" + objDataReader8.GetString(30) + "',maozhongsibangname='" + objDataReader8.GetString(31) + "',pizhongsibangname='" + objDataReader8.GetString(32) + "',maozhongname='" + objDataReader8.GetString(33) + "',pizhongname='" + objDataReader8.GetString(34) + "',jingzhongname='" + objDataReader8.GetString(35) + "',shizhongname='" + objDataReader8.GetString(36) + "',bangfeiname='" + objDataReader8.GetString(37) + "',mingchengname='" + objDataReader8.GetString(38) + "',kouliangname='" + objDataReader8.GetString(39) + "',qiyongdanjia='" + objDataReader8.GetString(40) + "',qiyongbei1='" + objDataReader8.GetString(41) + "',xiangling='" + objDataReader8.GetString(42) + "',xianglinglujing='" + objDataReader8.GetString(43) + "',"
                                 + "qiyongshengfenzimu='" + objDataReader8.GetString(44) + "',bei2name ='" + objDataReader8.GetString(45) + "',qiyongbei2='" + objDataReader8.GetString(46) + "',guigename='" + objDataReader8.GetString(47) + "',qiyongguige='" + objDataReader8.GetString(48) + "',gongshi='" + objDataReader8.GetString(49) + "',shipinlujing='" + objDataReader8.GetString(50) + "',lushu='" + objDataReader8.GetString(51) + "',jinexiaoshuwei='" + objDataReader8.GetString(52) + "',guigetanchu='" + objDataReader8.GetString(53) + "',bei1tanchu='" + objDataReader8.GetString(54) + "',bei2tanchu='" + objDataReader8.GetString(55) + "',"
                                 + "kgdun='" + objDataReader8.GetString(56) + "',xianshikgdun='" + objDataReader8.GetString(57) + "'";
                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();

                    }
                    catch
                    {


                    }
                    try
                    {
                        // lingkou2name and qiyongkou2 are read from 10.03 on, except exactly 10.1;
                        // otherwise the SELECT ends after baoguan and fixed values are written
                        // below.
                        String SQL = "select yunxuyucun,yilian,erlian,sanlian,silian,wulian,jianbang,siji,baoguan";
                        if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                        {
                            SQL += ",lingkou2name,qiyongkou2 from gongsi";
                        }
                        else
                        {
                            SQL += " from gongsi";
                        }
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                        string sql2 = "";
                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE gongsi set yunxuyucun='" + objDataReader8.GetString(0) + "',yilian='" + objDataReader8.GetString(1) + "',erlian='" + objDataReader8.GetString(2) + "',sanlian='" + objDataReader8.GetString(3) + "',silian='" + objDataReader8.GetString(4) + "',wulian='" + objDataReader8.GetString(5) + "',jianbang='" + objDataReader8.GetString(6) + "',siji='" + objDataReader8.GetString(7) + "',baoguan ='" + objDataReader8.GetString(8) + "'";

                            if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                            {
                                // Read from ordinals 9 and 10, which exist only when the SELECT
                                // above appended them under the same condition.
                                sql2 += ",lingkou2name='" + objDataReader8.GetString(9) + "',qiyongkou2='" + objDataReader8.GetString(10) + "'";
                            }
                            else
                            {
                                // Values written when the source columns are not read: the literal
                                // '扣二' for lingkou2name and '0' for qiyongkou2.
                                sql2 += ",lingkou2name='扣二',qiyongkou2='0'";
                            }
                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Forty Color columns, all read as text; bianhao is selected as ordinal 39
                        // but the UPDATE stops at ordinal 38.
                        String SQL = "select maozhongR,maozhongG,maozhongB,pizhongR,pizhongG,pizhongB,beijingR,beijingG,beijingB,zitimaoR,zitimaoG,zitimaoB,zitipiR,zitipiG,zitipiB,jiluR,jiluG,jiluB,jilutishiR,jilutishiG,jilutishiB,quedingR,quedingG,quedingB,quedingtishiR,quedingtishiG,quedingtishiB,tupiandaxiao,tupianlujing,zhuomianlujing,bangdanlujing,shezhilujing,zhinengziduannames,zhinenghanzimings,zhinengshijiziduans,zhinengtaitou,ziR,ziG,ziB,bianhao from Color";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader11 = objCommand.ExecuteReader();

                        string sql2 = "";

                        while (objDataReader11.Read())
                        {

                            sql2 = "UPDATE Color set maozhongR='" + objDataReader11.GetString(0) + "',maozhongG='" + objDataReader11.GetString(1) + "',maozhongB='" + objDataReader11.GetString(2) + "',pizhongR='" + objDataReader11.GetString(3) + "',pizhongG='" + objDataReader11.GetString(4) + "',pizhongB='" + objDataReader11.GetString(5) + "',beijingR='" + objDataReader11.GetString(6) + "',beijingG='" + objDataReader11.GetString(7) + "',beijingB ='" + objDataReader11.GetString(8) + "',"
                                + "zitimaoR='" + objDataReader11.GetString(9) + "',zitimaoG='" + objDataReader11.GetString(10) + "',zitimaoB='" + objDataReader11.GetString(11) + "',zitipiR='" + objDataReader11.GetString(12) + "',zitipiG='" + objDataReader11.GetString(13) + "',zitipiB='" + objDataReader11.GetString(14) + "',jiluR='" + objDataReader11.GetString(15) + "',jiluG='" + objDataReader11.GetString(16) + "',jiluB='" + objDataReader11.GetString(17) + "',"
                                + "jilutishiR='" + objDataReader11.GetString(18) + "',jilutishiG='" + objDataReader11.GetString(19) + "',jilutishiB='" + objDataReader11.GetString(20) + "',quedingR='" + objDataReader11.GetString(21) + "',quedingG='" + objDataReader11.GetString(22) + "',quedingB='" + objDataReader11.GetString(23) + "',quedingtishiR='" + objDataReader11.GetString(24) + "',quedingtishiG='" + objDataReader11.GetString(25) + "',quedingtishiB='" + objDataReader11.GetString(26) + "',"
                                + "tupiandaxiao='" + objDataReader11.GetString(27) + "',tupianlujing='" + objDataReader11.GetString(28) + "',zhuomianlujing='" + objDataReader11.GetString(29) + "',bangdanlujing='" + objDataReader11.GetString(30) + "',shezhilujing='" + objDataReader11.GetString(31) + "',"
                                + "zhinengziduannames='" + objDataReader11.GetString(32) + "',zhinenghanzimings='" + objDataReader11.GetString(33) + "',zhinengshijiziduans='" + objDataReader11.GetString(34) + "',zhinengtaitou='" + objDataReader11.GetString(35) + "',ziR='" + objDataReader11.GetString(36) + "',ziG='" + objDataReader11.GetString(37) + "',ziB='" + objDataReader11.GetString(38) + "'";

                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();
                    }
                    catch
                    {

                    }
                    // chechehao is rebuilt from 9.97 on. GetValue is used instead of typed
                    // getters, so a null field turns into empty text, since DBNull converts to an
                    // empty string, rather than skipping the row.
                    if (double.Parse(banbenhao.Trim()) >= 9.97)
                    {
                        try
                        {
                            // select *: ordinals 1 to 4 go to name, leibie, beizhu and bianhao.
                            String SQLn = "select * from chechehao";
                            System.Data.OleDb.OleDbConnection objConnectionn = new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommandn = new System.Data.OleDb.OleDbCommand(SQLn, objConnectionn);
                            objConnectionn.Open();
                            System.Data.OleDb.OleDbDataReader objDataReaderb = objCommandn.ExecuteReader();
                            String SQLnn = "delete from chechehao";
                            System.Data.OleDb.OleDbConnection objConnectionnn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommandvvn = new System.Data.OleDb.OleDbCommand(SQLnn, objConnectionnn);
                            objConnectionnn.Open();
                            string sqln = "";
                            objCommandvvn.ExecuteNonQuery();

                            while (objDataReaderb.Read())
                            {


                                try
                                {
                                sqln = "INSERT INTO chechehao(name,leibie,beizhu,bianhao)values('" + objDataReaderb.GetValue(1) + "','" + objDataReaderb.GetValue(2) + "','" + objDataReaderb.GetValue(3) + "','" + objDataReaderb.GetValue(4) + "')";

                                // Each INSERT goes through objConnectionnn, the target connection
                                // the delete already used.
                                System.Data.OleDb.OleDbCommand objCommandcc = new System.Data.OleDb.OleDbCommand(sqln, objConnectionnn);

                                objCommandcc.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnectionn.Close();
                            objConnectionnn.Close();
                        }
                        catch
                        {

                        }

                    }
                    try{
                 
                        // Twenty-seven gongsi columns, ending with zidongyunxing; the SELECT names
                        // all of them whatever the version, so a source without any one of them
                        // fails the whole step.
                        String SQL = "select baobiaotaitou1,baobiaotaitou2,baobiaotaitou3,baobiaotaitou4,baobiaotaitou5,baobiaotaitou6,baobiaotaitou7,qiyongyucunkuan,danshuangxuanzhong,zdbeifen,qiyongwending,renqing,xiankaleixing,zhongliangweishu,qiyongxp,xpdayinji,xpbangdan,taitou,zidongxp,zidongqingchuxp,pinmingtanchu, danweitanchu, guigebixu, bei1bixu, bei2bixu, danjitanchu,zidongyunxing from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReaderw = objCommand.ExecuteReader();

                        string sql2 = "";
                        while (objDataReaderw.Read())
                        {

                            sql2 = "UPDATE gongsi set baobiaotaitou1='" + objDataReaderw.GetString(0) + "',baobiaotaitou2='" + objDataReaderw.GetString(1) + "',baobiaotaitou3='" + objDataReaderw.GetString(2) + "',baobiaotaitou4='" + objDataReaderw.GetString(3)
                                 + "',baobiaotaitou5='" + objDataReaderw.GetString(4) + "',baobiaotaitou6='" + objDataReaderw.GetString(5) + "',baobiaotaitou7='" + objDataReaderw.GetString(6) + "',qiyongyucunkuan='" + objDataReaderw.GetString(7) + "',danshuangxuanzhong='" + objDataReaderw.GetString(8)
                                 + "',zdbeifen='" + objDataReaderw.GetString(9) + "',qiyongwending='" + objDataReaderw.GetString(10) + "',renqing='" + objDataReaderw.GetString(11) + "',xiankaleixing='" + objDataReaderw.GetString(12) + "',zhongliangweishu='" + objDataReaderw.GetString(13) + "',qiyongxp='" + objDataReaderw.GetString(14) + "',xpdayinji='" + objDataReaderw.GetString(15) + "',xpbangdan='" + objDataReaderw.GetString(16) + "',taitou='" + objDataReaderw.GetString(17) + "',zidongxp='" + objDataReaderw.GetString(18) + "',zidongqingchuxp='" + objDataReaderw.GetString(19) + "',";

                                 // Up to 10.03 the five columns from pinmingtanchu to bei2bixu are
                                 // written as '0' instead of being taken from ordinals 20 to 24.
                                 if (double.Parse(banbenhao.Trim()) <= 10.03)
                                 {
                                     sql2 += "pinmingtanchu='0', danweitanchu='0', guigebixu='0', bei1bixu='0', bei2bixu='0',";
                                 }
                                 else
                                 {
                                     // Above 10.03 the five values come from ordinals 20 to 24.
                                     sql2 += "pinmingtanchu='" + objDataReaderw.GetString(20) + "', danweitanchu='" + objDataReaderw.GetString(21) + "', guigebixu='" + objDataReaderw.GetString(22) + "', bei1bixu='" + objDataReaderw.GetString(23) + "', bei2bixu='" + objDataReaderw.GetString(24) + "',";
                                 }
                                 // danjitanchu and zidongyunxing come from ordinals 25 and 26 for
                                 // every version that reaches this step.
                                 sql2 += "danjitanchu='" + objDataReaderw.GetString(25) + "',zidongyunxing='" + objDataReaderw.GetString(26) + "'";

                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();
                    }
                    catch
                    {

                    }
                    // yuanfaname, sunhaoname and qiyongyuanfa are copied from 10.18 on.
                    if (double.Parse(banbenhao.Trim()) >= 10.18)
                    {
                        try
                        {
                            String SQL = "select yuanfaname,sunhaoname,qiyongyuanfa from gongsi";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                sql2 = "UPDATE  gongsi set  yuanfaname='" + objDataReader8.GetString(0) + "',sunhaoname='" + objDataReader8.GetString(1) + "',qiyongyuanfa='" + objDataReader8.GetString(2) + "'";


                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // From 10.05 the four fenduan columns and qian55, qian66 are read as doubles
                    // and written as culture-formatted text; chongfu stays text.
                    if (double.Parse(banbenhao.Trim()) >= 10.05)
                    {
                        try
                        {
                            String SQL = "select fenduan15,fenduan17,fenduan19,fenduan21,qian55,qian66,chongfu from gongsi";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                sql2 = "UPDATE gongsi set fenduan15='" + objDataReader8.GetDouble(0) + "',fenduan17='" + objDataReader8.GetDouble(1) + "',fenduan19='" + objDataReader8.GetDouble(2) + "',fenduan21='" + objDataReader8.GetDouble(3) + "',qian55='" + objDataReader8.GetDouble(4) + "',qian66='" + objDataReader8.GetDouble(5) + "',chongfu='" + objDataReader8.GetString(6) + "'";


                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // Twenty-eight gongsi columns from qiyonglingdan to bei2xiala, copied from
                    // 9.94 on.
                    if (double.Parse(banbenhao.Trim()) >= 9.94)
                    {
                        try
                        {
                            String SQL = "select qiyonglingdan,qiyongchexing,qiyongtaoda,qiyongyincang,yincangtianshu,jiechumima,qiyongzhuanyonghao,zhuanyongziduan,shangxiaban,ldshuruzhongliang,ldxianshidanjia,ldjineshuru,yunxdayin,yunxjine,qiehuan,dayinguanbi,baocunguanbi,xiugaidanjia,zengjiapinming,zengjiadanwei,zengjiaguige,zengjiabei1,zengjiabei2,guigexiala,pinmingxiala,danweixiala,bei1xiala,bei2xiala from gongsi";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                sql2 = "UPDATE gongsi set qiyonglingdan='" + objDataReader8.GetString(0) + "',qiyongchexing='" + objDataReader8.GetString(1) + "',qiyongtaoda='" + objDataReader8.GetString(2) + "',qiyongyincang='" + objDataReader8.GetString(3) + "',yincangtianshu='" + objDataReader8.GetString(4) + "',jiechumima='" + objDataReader8.GetString(5) + "',qiyongzhuanyonghao='" + objDataReader8.GetString(6) + "',zhuanyongziduan='" + objDataReader8.GetString(7) + "',shangxiaban='" + objDataReader8.GetString(8) + "',ldshuruzhongliang='" + objDataReader8.GetString(9) + "',ldxianshidanjia='" + objDataReader8.GetString(10) + "',ldjineshuru='" + objDataReader8.GetString(11) + "',"
                                    + "yunxdayin='" + objDataReader8.GetString(12) + "',yunxjine='" + objDataReader8.GetString(13) + "',qiehuan='" + objDataReader8.GetString(14) + "',dayinguanbi='" + objDataReader8.GetString(15) + "',baocunguanbi='" + objDataReader8.GetString(16) + "',xiugaidanjia='" + objDataReader8.GetString(17) + "',zengjiapinming='" + objDataReader8.GetString(18) + "',zengjiadanwei='" + objDataReader8.GetString(19) + "',zengjiaguige='" + objDataReader8.GetString(20) + "',zengjiabei1='" + objDataReader8.GetString(21) + "',zengjiabei2='" + objDataReader8.GetString(22) + "',guigexiala='" + objDataReader8.GetString(23) + "',pinmingxiala='" + objDataReader8.GetString(24) + "',danweixiala='" + objDataReader8.GetString(25) + "',bei1xiala='" + objDataReader8.GetString(26) + "',bei2xiala='" + objDataReader8.GetString(27) + "'";


                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // A separate step with the same 9.94 threshold for renqing11 and bixushoufei;
                    // since it is separate, a failure in the larger step above does not stop these
                    // two.
                    if (double.Parse(banbenhao.Trim()) >= 9.94)
                    {
                        try
                        {
                            string sqlnn = "select renqing11,bixushoufei from gongsi";

                            OleDbConnection connnn = new OleDbConnection(strDSN1);
                            OleDbCommand cmdddn = new OleDbCommand(sqlnn, connnn);
                            connnn.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            OleDbDataReader objDataReader021 = cmdddn.ExecuteReader();
                            string sql12 = "";
                            while (objDataReader021.Read())
                            {

                                sql12 = "UPDATE gongsi set renqing11='" + objDataReader021.GetString(0) + "',bixushoufei = '" + objDataReader021.GetString(1) + "' ";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql12, conn2);
                            modiCommand.ExecuteNonQuery();
                            connnn.Close();
                            conn2.Close();



                        }
                        catch
                        {

                        }
                    }
                    // From 10.23 qiyongyucundun and yucunliushui are copied.
                    if (double.Parse(banbenhao.Trim()) >= 10.23)
                    {
                        try
                        {
                            string sqlnn = "select qiyongyucundun,yucunliushui from gongsi";
                            OleDbConnection connnn = new OleDbConnection(strDSN1);
                            OleDbCommand cmdddn = new OleDbCommand(sqlnn, connnn);
                            connnn.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            OleDbDataReader objDataReader021 = cmdddn.ExecuteReader();
                            string sql12 = "";
                            while (objDataReader021.Read())
                            {

                                // yucunliushui goes through GetInt32, so the source column must be
                                // Int32; it is written as decimal text.
                                sql12 = "UPDATE gongsi set qiyongyucundun = '" + objDataReader021.GetString(0) + "',yucunliushui = '" + objDataReader021.GetInt32(1) + "' ";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql12, conn2);
                            modiCommand.ExecuteNonQuery();
                            connnn.Close();
                            conn2.Close();



                        }
                        catch
                        {

                        }
                    }
                    // Eight gongsi columns from qiyongbaobiao to fangshi, copied from 10.08 on.
                    if (double.Parse(banbenhao.Trim()) >= 10.08)
                    {
                        try
                        {
                            string sqlnn = "select qiyongbaobiao,baobiaoyangshi,maozhongshoufei,kaijiqidong,zidongdenglu,fangweishu1,fangweishu2,fangshi from gongsi";

                            OleDbConnection connnn = new OleDbConnection(strDSN1);
                            OleDbCommand cmdddn = new OleDbCommand(sqlnn, connnn);
                            connnn.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            OleDbDataReader objDataReader021 = cmdddn.ExecuteReader();
                            string sql12 = "";
                            while (objDataReader021.Read())
                            {

                                sql12 = "UPDATE gongsi set qiyongbaobiao='" + objDataReader021.GetString(0) + "',baobiaoyangshi= '" + objDataReader021.GetString(1) + "',maozhongshoufei= '" + objDataReader021.GetString(2) + "',kaijiqidong= '" + objDataReader021.GetString(3) + "',zidongdenglu= '" + objDataReader021.GetString(4) + "',fangweishu1= '" + objDataReader021.GetString(5) + "',fangweishu2= '" + objDataReader021.GetString(6) + "',fangshi= '" + objDataReader021.GetString(7) + "' ";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql12, conn2);
                            modiCommand.ExecuteNonQuery();
                            connnn.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // Five gongsi columns from qiyongtongji to chehaotaitou, copied from 10.16 on.
                    if (double.Parse(banbenhao.Trim()) >= 10.16)
                    {
                        try
                        {
                            string sqlnn = "select qiyongtongji,tongjifangshi,shuliangy,a4zhengban,chehaotaitou from gongsi";

                            OleDbConnection connnn = new OleDbConnection(strDSN1);
                            OleDbCommand cmdddn = new OleDbCommand(sqlnn, connnn);
                            connnn.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            OleDbDataReader objDataReader021 = cmdddn.ExecuteReader();
                            string sql12 = "";
                            while (objDataReader021.Read())
                            {

                                sql12 = "UPDATE gongsi set qiyongtongji='" + objDataReader021.GetString(0) + "',tongjifangshi= '" + objDataReader021.GetString(1) + "',shuliangy= '" + objDataReader021.GetString(2) + "',a4zhengban= '" + objDataReader021.GetString(3) + "',chehaotaitou= '" + objDataReader021.GetString(4) + "'";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql12, conn2);
                            modiCommand.ExecuteNonQuery();
                            connnn.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // Nine gongsi columns, baoliuweishu, liushuifangshi, liushuiyangshi and
                    // huizong1 to huizong6, copied from 10.17 on.
                    if (double.Parse(banbenhao.Trim()) >= 10.17)
                    {
                        try
                        {
                            string sqlnn = "select baoliuweishu,liushuifangshi,liushuiyangshi,huizong1,huizong2,huizong3,huizong4,huizong5,huizong6 from gongsi";

                            OleDbConnection connnn = new OleDbConnection(strDSN1);
                            OleDbCommand cmdddn = new OleDbCommand(sqlnn, connnn);
                            connnn.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            OleDbDataReader objDataReader021 = cmdddn.ExecuteReader();
                            string sql12 = "";
                            while (objDataReader021.Read())
                            {

                                sql12 = "UPDATE gongsi set baoliuweishu = '" + objDataReader021.GetString(0) + "',liushuifangshi = '" + objDataReader021.GetString(1) + "',liushuiyangshi = '" + objDataReader021.GetString(2) + "',huizong1 = '" + objDataReader021.GetString(3) + "',huizong2 = '" + objDataReader021.GetString(4) + "',huizong3 = '" + objDataReader021.GetString(5) + "',huizong4 = '" + objDataReader021.GetString(6) + "',huizong5 = '" + objDataReader021.GetString(7) + "',huizong6 = '" + objDataReader021.GetString(8) + "'";

                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql12, conn2);
                            modiCommand.ExecuteNonQuery();
                            connnn.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // pici is copied unchanged, unlike zuida, which gets one added.
                    try
                    {
                        String SQL = "select pici  from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        int zu1 = (int)objCommand1.ExecuteScalar();

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String sqll = "UPDATE gongsi set pici='" + zu1 + "' ";
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        conn.Open();
                        modiCommand.ExecuteNonQuery();
                        objConnection1.Close();
                        conn.Close();
                    }
                    catch
                    {
                    }
                    // denglurizhi is rebuilt only while checkBox4 is checked; unchecked leaves the
                    // target table as it was.
                    if (checkBox4.Checked == true)
                    {
                        try
                        {
                            String SQL = "select name,dengluriqi,tuichuriqi,cheshu,gongzuoxiaoshi,jine,beizhu,zhuangtai,bianhao,qita from denglurizhi";
                            // Strictly above 9.98, unlike the 9.98 block earlier, which includes
                            // 9.98: a source at exactly 9.98 reads ten columns here. The SQL is
                            // replaced whole, not extended.
                            if (double.Parse(banbenhao.Trim()) > 9.98)
                            {
                                SQL = "select name,dengluriqi,tuichuriqi,cheshu,gongzuoxiaoshi,jine,beizhu,zhuangtai,bianhao,qita,pizhongjine,hejijine from denglurizhi";
                            }
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();
                            String SQL1 = "delete from denglurizhi";
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand1 =
                                 new System.Data.OleDb.OleDbCommand(SQL1, conn);
                            conn.Open();
                            string sql = "";

                            objCommand1.ExecuteNonQuery();
                            sql = "";
                            while (objDataReader8.Read())
                            {
                                try
                                {
                                // Both forms insert the same twelve target columns, so the target
                                // layout is the same whichever form runs.
                                if (double.Parse(banbenhao.Trim()) > 9.98)
                                {
                                    sql = "INSERT INTO denglurizhi(name,dengluriqi,tuichuriqi,cheshu,gongzuoxiaoshi,jine,beizhu,zhuangtai,bianhao,qita,pizhongjine,hejijine)values( '" + objDataReader8.GetString(0) + "','" + objDataReader8.GetDateTime(1) + "','" + objDataReader8.GetDateTime(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "','" + objDataReader8.GetString(7) + "','" + objDataReader8.GetString(8) + "','" + objDataReader8.GetDouble(9) + "','" + objDataReader8.GetDouble(10) + "','" + objDataReader8.GetDouble(11) + "')";
                                }
                                else
                                {
                                    // For sources at 9.98 or below, pizhongjine and hejijine are
                                    // written as '0' because the shorter SELECT has no ordinals 10
                                    // and 11.
                                    sql = "INSERT INTO denglurizhi(name,dengluriqi,tuichuriqi,cheshu,gongzuoxiaoshi,jine,beizhu,zhuangtai,bianhao,qita,pizhongjine,hejijine)values( '" + objDataReader8.GetString(0) + "','" + objDataReader8.GetDateTime(1) + "','" + objDataReader8.GetDateTime(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDouble(5) + "','" + objDataReader8.GetString(6) + "','" + objDataReader8.GetString(7) + "','" + objDataReader8.GetString(8) + "','" + objDataReader8.GetDouble(9) + "','0','0')";
                                }
                                System.Data.OleDb.OleDbCommand objCommand123 =
                                                     new System.Data.OleDb.OleDbCommand(sql, conn);
                                objCommand123.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn.Close();
                        }
                        catch
                        {

                        }
                    }

                    // yucunkuan is rebuilt for every source at 9.57 or above, whatever the check
                    // boxes say.
                    try
                    {

                        String SQL = "select danwei,yukuan,bencicunkuan,shangciyue,tixing,cunkuanriqi,caozuoyuan,beizhu,biaozhi,yucunliushui from yucunkuan";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();
                        String SQL1 = "delete from yucunkuan";
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn);
                        conn.Open();
                        string sql = "";

                        objCommand1.ExecuteNonQuery();
                        sql = "";
                        while (objDataReader8.Read())
                        {


                            try
                            {
                            // Ordinals 1 to 4 must be doubles and 5 a date; a null in any of them
                            // skips only that row.
                            sql = "INSERT INTO yucunkuan(danwei,yukuan,bencicunkuan,shangciyue,tixing,cunkuanriqi,caozuoyuan,beizhu,biaozhi,yucunliushui)values( '" + objDataReader8.GetString(0) + "','" + objDataReader8.GetDouble(1) + "','" + objDataReader8.GetDouble(2) + "','" + objDataReader8.GetDouble(3) + "','" + objDataReader8.GetDouble(4) + "','" + objDataReader8.GetDateTime(5) + "','" + objDataReader8.GetString(6) + "','" + objDataReader8.GetString(7) + "','" + objDataReader8.GetString(8) + "','" + objDataReader8.GetString(9) + "')";

                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql, conn);
                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection.Close();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    // With checkBox2 checked, chengzhong1, chengzhong2 and the liushuihao row are
                    // copied; unchecked, all three stay as they are in the target.
                    if (checkBox2.Checked == true)
                    {
                        try
                        {
                            // TOP 200 with descending chengzhongshijian takes the newest rows; the
                            // target is emptied first, so older rows are not carried over.
                            String SQL = "select top 200 liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1 from chengzhong1 order by chengzhongshijian desc";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader88 = objCommand.ExecuteReader();
                            String SQL77 = "delete from chengzhong1";
                            System.Data.OleDb.OleDbConnection conn7 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand77 =
                                 new System.Data.OleDb.OleDbCommand(SQL77, conn7);
                            conn7.Open();
                            string sql7 = "";

                            objCommand77.ExecuteNonQuery();
                            while (objDataReader88.Read())
                            {

                                try
                                {
                                // The weight and time go through GetDouble and GetDateTime and are
                                // written as culture-formatted text.
                                sql7 = "INSERT INTO chengzhong1(liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1)values( '" + objDataReader88.GetString(0) + "','" + objDataReader88.GetDouble(1) + "','" + objDataReader88.GetDateTime(2) + "','" + objDataReader88.GetString(3) + "','" + objDataReader88.GetString(4) + "','" + objDataReader88.GetString(5) + "','" + objDataReader88.GetString(6) + "')";
                                System.Data.OleDb.OleDbCommand objCommand66 =
                                                     new System.Data.OleDb.OleDbCommand(sql7, conn7);
                                objCommand66.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn7.Close();
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Same newest-rows copy for chengzhong2.
                            String SQL = "select top 200 liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1 from chengzhong2 order by chengzhongshijian desc";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader88 = objCommand.ExecuteReader();
                            String SQL77 = "delete from chengzhong2";
                            System.Data.OleDb.OleDbConnection conn7 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand77 =
                                 new System.Data.OleDb.OleDbCommand(SQL77, conn7);
                            conn7.Open();
                            string sql7 = "";

                            objCommand77.ExecuteNonQuery();
                            while (objDataReader88.Read())
                            {

                                try
                                {
                                sql7 = "INSERT INTO chengzhong2(liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1)values( '" + objDataReader88.GetString(0) + "','" + objDataReader88.GetDouble(1) + "','" + objDataReader88.GetDateTime(2) + "','" + objDataReader88.GetString(3) + "','" + objDataReader88.GetString(4) + "','" + objDataReader88.GetString(5) + "','" + objDataReader88.GetString(6) + "')";
                                System.Data.OleDb.OleDbCommand objCommand66 =
                                                     new System.Data.OleDb.OleDbCommand(sql7, conn7);
                                objCommand66.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection.Close();
                            conn7.Close();
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Copies liushuihao and liushuihao2 into every target liushuihao row;
                            // only the last source row counts.
                            String SQL = "select liushuihao,liushuihao2 from liushuihao";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                sql2 = "UPDATE liushuihao set liushuihao='" + objDataReader8.GetString(0) + "',liushuihao2='" + objDataReader8.GetString(1) + "'";


                            }
                            System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // gongsi columns duoci to bei66. bei55 is always written as the fixed text
                    // '655', so ordinal 8 is selected but not used; bei22, bei33, bei44 and bei66
                    // go through GetInt32 and must be Int32 in the source.
                    try
                    {
                        String SQL = "select duoci,picibangdan,pizhongcaozuo,heixiazizhuapai,bei11,bei22,bei33,bei44,bei55,bei66 from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection112 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand112 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection112);
                        objConnection112.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand112.ExecuteReader();

                        string sql2 = "";
                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE gongsi set duoci='" + objDataReader8.GetString(0) + "',picibangdan='" + objDataReader8.GetString(1) + "',pizhongcaozuo='" + objDataReader8.GetString(2) + "',heixiazizhuapai='" + objDataReader8.GetString(3) + "',bei11='" + objDataReader8.GetString(4) + "',bei22='" + objDataReader8.GetInt32(5) + "',bei33='" + objDataReader8.GetInt32(6) + "',bei44='" + objDataReader8.GetInt32(7) + "',bei55='655',bei66='" + objDataReader8.GetInt32(9) + "'";


                        }
                        System.Data.OleDb.OleDbCommand modiCommand23 = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand23.ExecuteNonQuery();
                        objConnection112.Close();
                        conn2.Close();
                    }
                    catch
                    {

                    }
                    // This try also covers the cleanup and restart at the end of the branch.
                    try
                    {
                        // With checkBox3 checked, the target chengzhong is rebuilt from the
                        // source; unchecked, only zuida is set to '0'.
                        if (checkBox3.Checked == true)
                        {
                            System.Data.OleDb.OleDbConnection conn0 = new System.Data.OleDb.OleDbConnection(strDSN1);
                            try
                            {

                                string sqllllll = "select count(*) from chengzhong where wancheng <> '8'";
                                OleDbCommand cmdddd = new OleDbCommand(sqllllll, conn0);
                                conn0.Open();
                                cmdddd.ExecuteScalar().ToString();
                                conn0.Close();
                            }
                            catch
                            {

                            }
                            finally
                            {
                                conn0.Close();
                            }
                            // ssue counts rows across both attempts below and feeds the progress
                            // bar.
                            int ssue = 0;
                            try
                            {

                                // Runs on the source copy through strDSN1, not on the target: rows
                                // whose liushuihao contains '预存' get danjia, shijikouliang,
                                // lingkou, shizhong and feiyong2 set to '0' and bei1 set to '.',
                                // so they reach the target already reset. Only temp2\db1.mdb is
                                // changed, and it is deleted at the end.
                                String sqlu = "UPDATE chengzhong set danjia='0',shijikouliang='0',lingkou='0',shizhong='0',feiyong2='0',bei1='.' where liushuihao like '%预存%'";
                                OleDbConnection connu = new OleDbConnection(strDSN1);
                                OleDbCommand cmdu = new OleDbCommand(sqlu, connu);
                                connu.Open();
                                cmdu.ExecuteNonQuery();
                                connu.Close();
                            }
                            catch
                            { 
                            }
                            try
                            {

                                // The first fourteen columns are shared; a tail chosen by
                                // banbenhao follows. Below 9.89 ordinals 14 and 15 are
                                // pinmingleibie and danweileibie; otherwise they are zhefangxishu
                                // and fangliang.
                                String SQL = "select id,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,";
                                if(double.Parse(banbenhao.Trim())<9.89)
                                {
                                    SQL += "pinmingleibie,danweileibie,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble from chengzhong";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.26)
                                {
                                    // From 10.26 the tail runs up to zidingliushui at ordinal 48,
                                    // adding yucunliushui, bei3 to bei5, pizhongyichang,
                                    // yichangxinxi, diqu, quhao and gongsi after sunhao.
                                    SQL += "zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble,zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,yucunliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi,diqu,quhao,gongsi,zidingliushui from chengzhong";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.23)
                                {
                                    SQL += "zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble,zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,yucunliushui from chengzhong";
                                }
                                else if (double.Parse(banbenhao.Trim()) >= 10.18)
                                {
                                    SQL += "zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble,zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao from chengzhong";
                                }
                                else if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                                {
                                    // From 10.03, except 10.1, the tail ends with lingkou2 at
                                    // ordinal 32.
                                    SQL += "zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble,zhenghao,fahuoyuan,jinedaxie,lingkou2 from chengzhong";

                                }
                                else
                                {
                                    // Remaining values, from 9.89 below 10.03 plus exactly 10.1,
                                    // end with jinedaxie at ordinal 31.
                                    SQL += "zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble,zhenghao,fahuoyuan,jinedaxie from chengzhong";
                                }
                                System.Data.OleDb.OleDbConnection objConnection2 =
                                                  new System.Data.OleDb.OleDbConnection(strDSN1);
                                System.Data.OleDb.OleDbCommand objCommand1 =
                                     new System.Data.OleDb.OleDbCommand(SQL, objConnection2);
                                objConnection2.Open();
                                System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                                System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                                // The target chengzhong is emptied after the source reader is open
                                // and before any row is read; if this attempt fails, the fallback
                                // empties it again.
                                String SQL1 = "delete from chengzhong";
                                System.Data.OleDb.OleDbCommand objCommand15 =
                                     new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                                conn1.Open();
                                string sql = "";
                                objCommand15.ExecuteNonQuery();
                                while (objDataReader1.Read())
                                {
                                    // ssue is not reset when the fallback runs, so the bar
                                    // continues from the count reached here.
                                    ssue = ssue + 1;
                                    // Every form starts with the same 28 columns from liushuihao
                                    // to erpdouble; the tail and the opening of values( follow by
                                    // the same thresholds as the SELECT, and zidingliushui is
                                    // always the last column.
                                    sql = "INSERT INTO chengzhong(liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,erpdouble";
                                    if(double.Parse(banbenhao.Trim())<9.89)
                                    {
                                        // Below 9.89 only zhenghao and zidingliushui follow
                                        // erpdouble.
                                        sql += ",zhenghao,zidingliushui)values(";
                                    }
                                    else  if (double.Parse(banbenhao.Trim()) >= 10.26)
                                    {
                                        sql += ",zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,yucunliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi,diqu,quhao,gongsi,zidingliushui)values(";
                                    }
                                    else if (double.Parse(banbenhao.Trim()) >= 10.23)
                                    {
                                        sql += ",zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,yucunliushui,zidingliushui)values(";
                                    }
                                    else if (double.Parse(banbenhao.Trim()) >= 10.18)
                                    {
                                        sql += ",zhenghao,fahuoyuan,jinedaxie,lingkou2,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,zidingliushui)values(";
                                    }
                                    else if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                                    {
                                        sql += ",zhenghao,fahuoyuan,jinedaxie,lingkou2,zidingliushui)values(";

                                    }
                                    else
                                    {
                                        sql += ",zhenghao,fahuoyuan,jinedaxie,zidingliushui)values(";
                                    }
                                    // Ordinals 1 to 13 go to the first thirteen target columns; id
                                    // at ordinal 0 is not copied.
                                    sql += " '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetString(3) + "','" + objDataReader1.GetString(4) + "','" + objDataReader1.GetDouble(5) + "','" + objDataReader1.GetDouble(6) + "','" + objDataReader1.GetDouble(7) + "','" + objDataReader1.GetString(8) + "',"
                                        + "'" + objDataReader1.GetString(9) + "','" + objDataReader1.GetDateTime(10) + "','" + objDataReader1.GetDateTime(11) + "','" + objDataReader1.GetDateTime(12) + "','" + objDataReader1.GetString(13) + "',";
                                    if (double.Parse(banbenhao.Trim()) < 9.89)
                                    {
                                        // Below 9.89 ordinals 14 and 15 hold the two category
                                        // columns, so zhefangxishu and fangliang are written as
                                        // '0'.
                                        sql += "'0','0',";
                                    }
                                    else
                                    {
                                        sql += "'" + objDataReader1.GetString(14) + "','" + objDataReader1.GetString(15) + "',";
                                    }
                                    sql += "'" + objDataReader1.GetDouble(16) + "','" + objDataReader1.GetString(17) + "',";
                                    // zhongliang and lingkoupinming use GetValue, so a null there
                                    // becomes empty text instead of throwing.
                                    sql += "'" + objDataReader1.GetValue(18) + "','" + objDataReader1.GetValue(19) + "',";
                                    sql += "'" + objDataReader1.GetDouble(20) + "',";
                                    sql += "'" + objDataReader1.GetString(21) + "',";
                                    sql += "'" + objDataReader1.GetDouble(22) + "',";
                                    sql += "'" + objDataReader1.GetString(23) + "',";
                                    sql += "'" + objDataReader1.GetString(24) + "',";
                                    // feiyong2 at ordinal 25 must be a double; a null throws and
                                    // ends this attempt.
                                    sql += "'" + objDataReader1.GetDouble(25) + "',";
                                    if (double.Parse(banbenhao.Trim()) < 9.89)
                                    {

                                        // zhenghao comes from chehao (ordinal 2) with every
                                        // character in U+4E00 to U+9FA5, the CJK ideograph range,
                                        // removed, and zidingliushui repeats liushuihao. Example:
                                        // chehao "粤B12345" gives zhenghao "B12345".
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + System.Text.RegularExpressions.Regex.Replace(objDataReader1.GetString(2), @"[\u4e00-\u9fa5]", "") + "','" + objDataReader1.GetString(1) + "')";
                                    }
                                    else if (double.Parse(banbenhao.Trim()) >= 10.26)
                                    {

                                        // From 10.26 every tail value comes from the source,
                                        // zidingliushui included; ordinals 32 to 38 must be
                                        // doubles.
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + objDataReader1.GetString(29) + "','" + objDataReader1.GetString(30) + "','" + objDataReader1.GetString(31) + "','" + objDataReader1.GetDouble(32) + "','" + objDataReader1.GetDouble(33) + "','" + objDataReader1.GetDouble(34) + "','" + objDataReader1.GetDouble(35) + "','" + objDataReader1.GetDouble(36) + "','" + objDataReader1.GetDouble(37) + "','" + objDataReader1.GetDouble(38) + "','" + objDataReader1.GetString(39) + "','" + objDataReader1.GetString(40) + "','" + objDataReader1.GetString(41) + "','" + objDataReader1.GetString(42) + "','" + objDataReader1.GetString(43) + "','" + objDataReader1.GetString(44) + "','" + objDataReader1.GetString(45) + "','" + objDataReader1.GetString(46) + "','" + objDataReader1.GetString(47) + "','" + objDataReader1.GetString(48) + "')";
                                    }
                                    else if (double.Parse(banbenhao.Trim()) >= 10.23)
                                    {
                                        // From 10.23 yucunliushui comes from ordinal 39 and
                                        // zidingliushui repeats liushuihao; bei3 to bei5 and the
                                        // later columns are not written.
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + objDataReader1.GetString(29) + "','" + objDataReader1.GetString(30) + "','" + objDataReader1.GetString(31) + "','" + objDataReader1.GetDouble(32) + "','" + objDataReader1.GetDouble(33) + "','" + objDataReader1.GetDouble(34) + "','" + objDataReader1.GetDouble(35) + "','" + objDataReader1.GetDouble(36) + "','" + objDataReader1.GetDouble(37) + "','" + objDataReader1.GetDouble(38) + "','" + objDataReader1.GetString(39) + "','" + objDataReader1.GetString(1) + "')";
                                    }
                                    else if (double.Parse(banbenhao.Trim()) >= 10.18)
                                    {
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + objDataReader1.GetString(29) + "','" + objDataReader1.GetString(30) + "','" + objDataReader1.GetString(31) + "','" + objDataReader1.GetDouble(32) + "','" + objDataReader1.GetDouble(33) + "','" + objDataReader1.GetDouble(34) + "','" + objDataReader1.GetDouble(35) + "','" + objDataReader1.GetDouble(36) + "','" + objDataReader1.GetDouble(37) + "','" + objDataReader1.GetDouble(38) + "','" + objDataReader1.GetString(1) + "')";
                                    }
                                    else if ((double.Parse(banbenhao.Trim()) >= 10.03) && double.Parse(banbenhao.Trim()) != 10.1)
                                    {
                                        // From 10.03, except 10.1, lingkou2 at ordinal 32 is read
                                        // as a double.
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + objDataReader1.GetString(29) + "','" + objDataReader1.GetString(30) + "','" + objDataReader1.GetString(31) + "','" + objDataReader1.GetDouble(32) + "','" + objDataReader1.GetString(1) + "')";
                                    }
                                    else
                                    {
                                        // For 9.89 up to 10.03 and for exactly 10.1, zhenghao is
                                        // derived from chehao as in the oldest form and ordinal 29
                                        // is not used, while fahuoyuan and jinedaxie come from
                                        // ordinals 30 and 31.
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + objDataReader1.GetDouble(28) + "','" + System.Text.RegularExpressions.Regex.Replace(objDataReader1.GetString(2), @"[\u4e00-\u9fa5]", "") + "','" + objDataReader1.GetString(30) + "','" + objDataReader1.GetString(31) + "','" + objDataReader1.GetString(1) + "')";
                                    }
                                    // Math.Min keeps Value inside the bar's range, because setting
                                    // it above Maximum throws; with the designer's Maximum of
                                    // 90000, a source of 95000 rows leaves the bar at 90000.
                                    progressBar1.Value = Math.Min(ssue, progressBar1.Maximum);
                                    System.Data.OleDb.OleDbCommand objCommand123 =
                                                         new System.Data.OleDb.OleDbCommand(sql, conn1);
                                    // In this first attempt the INSERT has no try of its own, so
                                    // the first failing row ends the loop and control passes to
                                    // the fallback in the catch below.
                                    objCommand123.ExecuteNonQuery();
                                }
                                objConnection2.Close();
                                conn1.Close();
                            }
                            catch
                            {
                                // Fallback after a failed first attempt: it runs a narrower
                                // zeroing UPDATE on the source, reads a shorter column list and
                                // empties the target chengzhong again, removing the rows the first
                                // attempt had already inserted.
                                try
                                {

                                    // Narrower than the first zeroing: danjia and bei1 keep their
                                    // source values.
                                    String SQLii = "UPDATE chengzhong set  shijikouliang='0',lingkou='0',shizhong='0',feiyong2='0' where liushuihao like '%预存%'";
                                    OleDbConnection connii = new OleDbConnection(strDSN1);
                                    OleDbCommand cmdii = new OleDbCommand(SQLii, connii);
                                    connii.Open();
                                    cmdii.ExecuteNonQuery();
                                    connii.Close();
                                    // Columns only up to guige, so erpdouble and every later
                                    // column are not written in this pass.
                                    String SQL = "select id,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,";
                                    if(double.Parse(banbenhao.Trim())<9.89)
                                    {
                                        SQL += "pinmingleibie,danweileibie,";
                                    }
                                    else
                                    {
                                        SQL += "zhefangxishu,fangliang,";
                                    }
                                    SQL += "feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige from chengzhong";

                                    System.Data.OleDb.OleDbConnection objConnection2 =
                                                      new System.Data.OleDb.OleDbConnection(strDSN1);
                                    System.Data.OleDb.OleDbCommand objCommand1 =
                                         new System.Data.OleDb.OleDbCommand(SQL, objConnection2);
                                    objConnection2.Open();
                                    System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                                    System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                                    String SQL1 = "delete from chengzhong";
                                    System.Data.OleDb.OleDbCommand objCommand15 =
                                         new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                                    conn1.Open();
                                    string sql = "";
                                    objCommand15.ExecuteNonQuery();
                                    while (objDataReader1.Read())
                                    {
                                        try
                                        {
                                        ssue = ssue + 1;
                                        // Each INSERT here has its own try, so failing rows are
                                        // skipped and the loop goes on. Many fields use GetValue,
                                        // so nulls become empty text; ordinals 1 to 8, 10 to 13,
                                        // 16, 22 and 25 keep typed getters.
                                        sql = "INSERT INTO chengzhong(liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,zhenghao)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetString(3) + "','" + objDataReader1.GetString(4) + "','" + objDataReader1.GetDouble(5) + "','" + objDataReader1.GetDouble(6) + "','" + objDataReader1.GetDouble(7) + "','" + objDataReader1.GetString(8) + "',"
                                            + "'" + objDataReader1.GetValue(9) + "','" + objDataReader1.GetDateTime(10) + "','" + objDataReader1.GetDateTime(11) + "','" + objDataReader1.GetDateTime(12) + "','" + objDataReader1.GetString(13) + "',";
                                        if (double.Parse(banbenhao.Trim()) < 9.89)
                                        {
                                            sql += "'0','0',";
                                        }
                                        else
                                        {
                                            sql +=  "'" + objDataReader1.GetValue(14) + "','" + objDataReader1.GetValue(15) + "',";
                                        }
                                            sql+= "'" + objDataReader1.GetDouble(16) + "','" + objDataReader1.GetValue(17) + "',";
                                        sql += "'" + objDataReader1.GetValue(18) + "','" + objDataReader1.GetValue(19) + "',";
                                        // shijikouliang goes through its text and double.Parse, so
                                        // a null, which gives empty text, throws and skips the
                                        // row.
                                        sql += "'" + double.Parse(objDataReader1.GetValue(20).ToString()) + "','" + objDataReader1.GetValue(21) + "',";
                                        sql += "'" + objDataReader1.GetDouble(22) + "','" + objDataReader1.GetValue(23) + "','" + objDataReader1.GetValue(24) + "','" + objDataReader1.GetDouble(25) + "',";
                                        // zhenghao is always derived from chehao here, with the
                                        // same character-range removal as in the first attempt.
                                        sql += "'" + objDataReader1.GetValue(26) + "','" + objDataReader1.GetValue(27) + "','" + System.Text.RegularExpressions.Regex.Replace(objDataReader1.GetString(2), @"[\u4e00-\u9fa5]", "") + "')";

                                        progressBar1.Value = Math.Min(ssue, progressBar1.Maximum);
                                        System.Data.OleDb.OleDbCommand objCommand123 =
                                                             new System.Data.OleDb.OleDbCommand(sql, conn1);
                                        objCommand123.ExecuteNonQuery();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    objConnection2.Close();
                                    conn1.Close();
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            // The target's zuida is set to '0' only after the source zuida has
                            // been read as a boxed Int32; if that read or cast fails, the UPDATE
                            // does not run. The value read is not written anywhere.
                            try
                            {
                                string CSsd = "select zuida  from gongsi";
                                OleDbConnection CN = new OleDbConnection(strDSN1);
                                OleDbCommand CMD = new OleDbCommand(CSsd, CN);
                                CN.Open();
                                int abcjh = (int)CMD.ExecuteScalar();

                                OleDbConnection CN2 = new OleDbConnection(Form1denglu.main.SQL);

                                String CSsd2 = "UPDATE  gongsi set  zuida='0' ";
                                OleDbCommand CMD2 = new OleDbCommand(CSsd2, CN2);


                                CN2.Open();
                                CMD2.ExecuteNonQuery();
                                CN.Close();
                                CN2.Close();
                            }
                            catch
                            { 
                            }
                        }
                        // Final cleanup: removes both temporary copies, each in its own try so a
                        // file that cannot be deleted does not block the other, then hands over to
                        // Form1denglu.main and restarts.
                        try
                        {
                            try
                            {
                                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp2\\db1.mdb");
                            }
                            catch
                            {


                            }
                            try
                            {
                                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp\\db1.mdb");
                            }
                            catch
                            {


                            }
                            // Calls zhixingyasuo on the shared Form1denglu.main, clears bRunning
                            // and bRunning2, then calls Application.Restart, which shuts the
                            // application down and starts a new instance.
                            Form1denglu.main.zhixingyasuo();
                            Form1denglu.main.bRunning = false;
                            Form1denglu.main.bRunning2 = false;
                            System.Windows.Forms.Application.Restart();
                            
                        }
                        catch
                        {
                            // If any step above throws, the two flags are still cleared, but no
                            // restart happens and the form stays open.
                            Form1denglu.main.bRunning = false;
                            Form1denglu.main.bRunning2 = false;
                        }
                    }
                    catch
                    {

                    }

                }
                else
                {
                    // Branch for banbenhao below 9.57, including the "000" default. It reads older
                    // source tables and writes them into current target tables, for example
                    // beiyong2 into bei1, Beizhu into bei2 and cailiao into pinming; it starts
                    // with the same gongsi copy as the other branch, with bei55 again fixed to
                    // '655'.
                    try
                    {
                        String SQL = "select duoci,picibangdan,pizhongcaozuo,heixiazizhuapai,bei11,bei22,bei33,bei44,bei55,bei66 from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection112 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand112 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection112);
                        objConnection112.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand112.ExecuteReader();

                        string sql2 = "";
                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE  gongsi set  duoci='" + objDataReader8.GetString(0) + "',picibangdan='" + objDataReader8.GetString(1) + "',pizhongcaozuo='" + objDataReader8.GetString(2) + "',heixiazizhuapai='" + objDataReader8.GetString(3) + "',bei11='" + objDataReader8.GetString(4) + "',bei22='" + objDataReader8.GetInt32(5) + "',bei33='" + objDataReader8.GetInt32(6) + "',bei44='" + objDataReader8.GetInt32(7) + "',bei55='" + 655 + "',bei66='" + objDataReader8.GetInt32(9) + "'";


                        }
                        System.Data.OleDb.OleDbCommand modiCommand23 = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand23.ExecuteNonQuery();
                        objConnection112.Close();
                        conn2.Close();
                    }
                    catch
                    {

                    }
                    // danwei gets danweiname and danweileibie from ordinals 1 and 2, with yukuan
                    // written as '0'.
                    try
                    {
                        String SQL = "select * from danwei";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from danwei";
                        System.Data.OleDb.OleDbCommand objCommand1q =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1q.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {



                            try
                            {
                            sql2 = "INSERT INTO danwei(danweiname,danweileibie,yukuan)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','0')";

                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // guige gets only name and leibie from ordinals 1 and 2.
                    try
                    {
                        String SQL = "select * from guige";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from guige";
                        System.Data.OleDb.OleDbCommand objCommand1w =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1w.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {



                            try
                            {
                            sql2 = "INSERT INTO guige(name,leibie)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "')";

                            System.Data.OleDb.OleDbCommand objCommand123 =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);

                            objCommand123.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // The source table beiyong2 fills the target's bei1, which is emptied first.
                    try
                    {
                        String SQL = "select * from beiyong2";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from bei1";
                        System.Data.OleDb.OleDbCommand objCommand1uy =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1uy.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {



                            try
                            {
                            sql2 = "INSERT INTO bei1(name,leibie)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "')";

                            System.Data.OleDb.OleDbCommand objCommand1qub =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            objCommand1qub.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // The source table Beizhu fills the target's bei2 columns bei2name and
                    // bei2leibie.
                    try
                    {
                        String SQL = "select * from Beizhu";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from bei2";
                        System.Data.OleDb.OleDbCommand objCommand1uy =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1uy.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {



                            try
                            {
                            sql2 = "INSERT INTO bei2(bei2name,bei2leibie)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "')";

                            System.Data.OleDb.OleDbCommand objCommand1qub =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            objCommand1qub.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // Same chengzhong1, chengzhong2 and liushuihao copies as in the other branch,
                    // again only while checkBox2 is checked.
                    if (checkBox2.Checked == true)
                    {
                        try
                        {
                            // The newest rows by chengzhongshijian, as in the other branch; the
                            // target is emptied before the loop.
                            string uhy = "select top 200 liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1 from chengzhong1 order by chengzhongshijian desc";
                            OleDbConnection conn2n = new OleDbConnection(strDSN1);

                            OleDbCommand cmdn2 = new OleDbCommand(uhy, conn2n);
                            conn2n.Open();
                            System.Data.OleDb.OleDbDataReader objDataReadern2 = cmdn2.ExecuteReader();
                            String SQL77 = "delete from chengzhong1";
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand77 =
                                 new System.Data.OleDb.OleDbCommand(SQL77, conn2);
                            conn2.Open();

                            string sql3 = "";
                            objCommand77.ExecuteNonQuery();
                            while (objDataReadern2.Read())
                            {

                                try
                                {
                                sql3 = "INSERT INTO chengzhong1(liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1)values( '" + objDataReadern2.GetString(0) + "','" + objDataReadern2.GetDouble(1) + "','" + objDataReadern2.GetDateTime(2) + "','" + objDataReadern2.GetString(3) + "','" + objDataReadern2.GetString(4) + "','" + objDataReadern2.GetString(5) + "','" + objDataReadern2.GetString(6) + "')";
                                System.Data.OleDb.OleDbCommand objCommanduy =
                                                     new System.Data.OleDb.OleDbCommand(sql3, conn2);
                                objCommanduy.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }

                            cmdn2.Connection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                        try
                        {
                            string uhy = "select top 200  liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1 from chengzhong2 order by chengzhongshijian desc";
                            OleDbConnection conn2n = new OleDbConnection(strDSN1);

                            OleDbCommand cmdn2 = new OleDbCommand(uhy, conn2n);
                            conn2n.Open();
                            System.Data.OleDb.OleDbDataReader objDataReadern2 = cmdn2.ExecuteReader();
                            String SQL77 = "delete from chengzhong2";
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            System.Data.OleDb.OleDbCommand objCommand77 =
                                 new System.Data.OleDb.OleDbCommand(SQL77, conn2);
                            conn2.Open();

                            string sql3 = "";
                            objCommand77.ExecuteNonQuery();
                            while (objDataReadern2.Read())
                            {

                                try
                                {
                                sql3 = "INSERT INTO chengzhong2(liushuihao,zhongliang,chengzhongshijian,zhuangtai,chenghao,sibang,beiyong1)values( '" + objDataReadern2.GetString(0) + "','" + objDataReadern2.GetDouble(1) + "','" + objDataReadern2.GetDateTime(2) + "','" + objDataReadern2.GetString(3) + "','" + objDataReadern2.GetString(4) + "','" + objDataReadern2.GetString(5) + "','" + objDataReadern2.GetString(6) + "')";
                                System.Data.OleDb.OleDbCommand objCommanduioo =
                                                     new System.Data.OleDb.OleDbCommand(sql3, conn2);
                                objCommanduioo.ExecuteNonQuery();

                                }
                                catch
                                {
                                }
                            }

                            cmdn2.Connection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                        try
                        {
                            String SQL = "select liushuihao,liushuihao2 from liushuihao";
                            System.Data.OleDb.OleDbConnection objConnection =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                            objConnection.Open();
                            System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            conn2.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                            string sql2 = "";
                            while (objDataReader8.Read())
                            {

                                sql2 = "UPDATE  liushuihao set  liushuihao='" + objDataReader8.GetString(0) + "',liushuihao2='" + objDataReader8.GetString(1) + "'";


                            }
                            System.Data.OleDb.OleDbCommand modiCommand2 = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                            modiCommand2.ExecuteNonQuery();
                            objConnection.Close();
                            conn2.Close();
                        }
                        catch
                        {

                        }
                    }
                    // The source table cailiao fills the target's pinming, with pinmingdanjia and
                    // koulv written as '0'.
                    try
                    {
                        String SQL = "select * from cailiao";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from pinming";
                        System.Data.OleDb.OleDbCommand objCommand1uw =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1uw.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {


                            try
                            {
                            sql2 = "INSERT INTO pinming(pinmingname,pinmingleibie,pinmingdanjia,koulv)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','0','0')";

                            System.Data.OleDb.OleDbCommand objCommand1quw =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            objCommand1quw.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // pass is emptied completely here, with no name kept, and refilled with the
                    // ten columns this layout reads.
                    try
                    {
                        String SQL = "select * from pass";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader1 = objCommand1.ExecuteReader();
                        System.Data.OleDb.OleDbConnection conn1 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String SQL1 = "delete from pass";
                        System.Data.OleDb.OleDbCommand objCommand1x =
                             new System.Data.OleDb.OleDbCommand(SQL1, conn1);
                        conn1.Open();
                        string sql2 = "";
                        objCommand1x.ExecuteNonQuery();
                        while (objDataReader1.Read())
                        {


                            try
                            {
                            sql2 = "INSERT INTO pass(name,pass,shanchu,xiugai,zonghe,tongxun,beifen,bangdan,lingkou,yucun)values( '" + objDataReader1.GetString(1) + "','" + objDataReader1.GetString(2) + "','" + objDataReader1.GetString(3) + "','" + objDataReader1.GetString(4) + "','" + objDataReader1.GetString(5) + "','" + objDataReader1.GetString(6) + "','" + objDataReader1.GetString(7) + "','" + objDataReader1.GetString(8) + "','" + objDataReader1.GetString(9) + "','" + objDataReader1.GetString(10) + "')";

                            System.Data.OleDb.OleDbCommand objCommand1qu =
                                                 new System.Data.OleDb.OleDbCommand(sql2, conn1);
                            objCommand1qu.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                        objConnection1.Close();
                        conn1.Close();
                    }
                    catch
                    {

                    }
                    // Sets twelve columns to '1' for '管理员'; yonghu and canshu, which the other
                    // branch also sets, are left as they are.
                    try
                    {

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn.Open();
                        String sqll = "UPDATE pass set shoufei='1',shezhi='1',chaxun='1',baobiao='1',yucun='1',lingkou='1',bangdan='1',beifen='1',zonghe='1',tongxun='1',xiugai='1',shanchu='1' where name='管理员' ";
                        System.Data.OleDb.OleDbCommand modiCommandq = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        modiCommandq.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch
                    {


                    }

                    // zuida again becomes the source value plus one, with the same Int32 cast
                    // rule.
                    try
                    {
                        String SQL = "select zuida from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        int zu1 = (int)objCommand1.ExecuteScalar() + 1;

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String sqll = "UPDATE gongsi set zuida='" + zu1 + "' ";
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        conn.Open();
                        modiCommand.ExecuteNonQuery();
                        objConnection1.Close();
                        conn.Close();
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Older gongsi names map onto current ones: ordinal 3 cailiaobixu to
                        // pinmingbixu, 27 cailiaoname to pinmingname, 29 and 30 beiyong1name and
                        // beiyong2name to danjianame and bei1name, 40 and 41 qiyongbeiyong1 and
                        // qiyongbeiyong2 to qiyongdanjia and qiyongbei1, 45 and 46 beizhuname and
                        // qiyongbeizhu to bei2name and qiyongbei2, 54 and 55 to bei1tanchu and
                        // bei2tanchu.
                        String SQL = "select gongsiname,bangdangeshi,chehaoshengfen,cailiaobixu,zimu,kaiqishoufei,danweibixu,morenbangdan,quanpingmu,wending,fazhi,zhuangtaiwenzi,jingzhongshoufei,zongzhongshoufei,huifushijian,suodingshijian,qiyonglingkou,gongshikouzhong,kgdunshoufei,zhijiedanjia,shipin,zhuapai,baocunshijian,deltime,liushuihaoriqi,maopiriqi,chehaoname,cailiaoname,danweiname,beiyong1name,beiyong2name,maozhongsibangname,pizhongsibangname,maozhongname,pizhongname,jingzhongname,shizhongname,bangfeiname,mingchengname,kouliangname,qiyongbeiyong1,qiyongbeiyong2,xiangling,xianglinglujing,qiyongshengfenzimu,beizhuname,qiyongbeizhu,guigename,qiyongguige,gongshi,shipinlujing,lushu,jinexiaoshuwei,guigetanchu,beiyong1tanchu,beiyong2tanchu,kgdun,xianshikgdun  from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                        string sql2 = "";


                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE  gongsi set  gongsiname='" + objDataReader8.GetString(0) + "',bangdangeshi='" + objDataReader8.GetString(1) + "',chehaoshengfen='" + objDataReader8.GetString(2) + "',pinmingbixu='" + objDataReader8.GetString(3) + "',zimu='" + objDataReader8.GetString(4) + "',kaiqishoufei='" + objDataReader8.GetString(5) + "',";

                            if (double.Parse(banbenhao.Trim()) <= 10.03)
                            {
                                sql2 += "danweibixu='0'";
                            }
                            else
                            {
                                sql2 += "danweibixu='" + objDataReader8.GetString(6) + "'";
                            }
                            // As in the other branch, quanpingmu is written as '0' and ordinal 8
                            // is not used.
                            sql2 += ",morenbangdan='" + objDataReader8.GetString(7) + "',quanpingmu='0',wending='" + objDataReader8.GetString(9) + "',fazhi='" + objDataReader8.GetString(10) + "',"
                                 + "zhuangtaiwenzi='" + objDataReader8.GetString(11) + "',jingzhongshoufei='" + objDataReader8.GetString(12) + "',zongzhongshoufei='" + objDataReader8.GetString(13) + "',huifushijian='" + objDataReader8.GetString(14) + "',suodingshijian='" + objDataReader8.GetString(15) + "',qiyonglingkou='" + objDataReader8.GetString(16) + "',gongshikouzhong='" + objDataReader8.GetString(17) + "',kgdunshoufei='" + objDataReader8.GetString(18) + "',zhijiedanjia='" + objDataReader8.GetString(19) + "',shipin='" + objDataReader8.GetString(20) + "',zhuapai='" + objDataReader8.GetString(21) + "',baocunshijian='" + objDataReader8.GetString(22) + "',deltime='" + objDataReader8.GetString(23) + "',liushuihaoriqi='" + objDataReader8.GetString(24) + "',maopiriqi='" + objDataReader8.GetString(25) + "',chehaoname='" + objDataReader8.GetString(26) + "',pinmingname='" + objDataReader8.GetString(27) + "',"
                                 + "danweiname='" + objDataReader8.GetString(28) + "',danjianame='" + objDataReader8.GetString(29) + "',bei1name='" + objDataReader8.GetString(30) + "',maozhongsibangname='" + objDataReader8.GetString(31) + "',pizhongsibangname='" + objDataReader8.GetString(32) + "',maozhongname='" + objDataReader8.GetString(33) + "',pizhongname='" + objDataReader8.GetString(34) + "',jingzhongname='" + objDataReader8.GetString(35) + "',shizhongname='" + objDataReader8.GetString(36) + "',bangfeiname='" + objDataReader8.GetString(37) + "',mingchengname='" + objDataReader8.GetString(38) + "',kouliangname='" + objDataReader8.GetString(39) + "',qiyongdanjia='" + objDataReader8.GetString(40) + "',qiyongbei1='" + objDataReader8.GetString(41) + "',xiangling='" + objDataReader8.GetString(42) + "',xianglinglujing='" + objDataReader8.GetString(43) + "',"
                                 + "qiyongshengfenzimu='" + objDataReader8.GetString(44) + "',bei2name='" + objDataReader8.GetString(45) + "',qiyongbei2='" + objDataReader8.GetString(46) + "',guigename='" + objDataReader8.GetString(47) + "',qiyongguige='" + objDataReader8.GetString(48) + "',gongshi='" + objDataReader8.GetString(49) + "',shipinlujing='" + objDataReader8.GetString(50) + "',lushu='" + objDataReader8.GetString(51) + "',jinexiaoshuwei='" + objDataReader8.GetString(52) + "',guigetanchu='" + objDataReader8.GetString(53) + "',bei1tanchu='" + objDataReader8.GetString(54) + "',bei2tanchu='" + objDataReader8.GetString(55) + "',"
                                 + "kgdun='" + objDataReader8.GetString(56) + "',xianshikgdun='" + objDataReader8.GetString(57) + "'";
                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();

                    }
                    catch
                    {

                    }

                    try
                    {
                        // Twenty-six gongsi columns, the same set as the other branch without
                        // zidongyunxing, all copied as read with no version override.
                        String SQL = "select baobiaotaitou1,baobiaotaitou2,baobiaotaitou3,baobiaotaitou4,baobiaotaitou5,baobiaotaitou6,baobiaotaitou7,qiyongyucunkuan,danshuangxuanzhong,zdbeifen,qiyongwending,renqing,xiankaleixing,zhongliangweishu,qiyongxp,xpdayinji,xpbangdan,taitou,zidongxp,zidongqingchuxp,pinmingtanchu, danweitanchu, guigebixu, bei1bixu, bei2bixu, danjitanchu from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection);
                        objConnection.Open();
                        System.Data.OleDb.OleDbConnection conn2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        conn2.Open();
                        System.Data.OleDb.OleDbDataReader objDataReader8 = objCommand.ExecuteReader();

                        string sql2 = "";
                        while (objDataReader8.Read())
                        {

                            sql2 = "UPDATE  gongsi set  baobiaotaitou1='" + objDataReader8.GetString(0) + "',baobiaotaitou2='" + objDataReader8.GetString(1) + "',baobiaotaitou3='" + objDataReader8.GetString(2) + "',baobiaotaitou4='" + objDataReader8.GetString(3) + "',baobiaotaitou5='" + objDataReader8.GetString(4) + "',baobiaotaitou6='" + objDataReader8.GetString(5) + "',baobiaotaitou7='" + objDataReader8.GetString(6) + "',qiyongyucunkuan='" + objDataReader8.GetString(7) + "',danshuangxuanzhong='" + objDataReader8.GetString(8) + "',zdbeifen='" + objDataReader8.GetString(9) + "',qiyongwending='" + objDataReader8.GetString(10) + "',renqing='" + objDataReader8.GetString(11) + "',xiankaleixing='" + objDataReader8.GetString(12) + "',zhongliangweishu='" + objDataReader8.GetString(13) + "',qiyongxp='" + objDataReader8.GetString(14) + "',xpdayinji='" + objDataReader8.GetString(15) + "',xpbangdan='" + objDataReader8.GetString(16) + "',taitou='" + objDataReader8.GetString(17) + "',zidongxp='" + objDataReader8.GetString(18) + "',zidongqingchuxp='" + objDataReader8.GetString(19) + "',"
                                 + "pinmingtanchu='" + objDataReader8.GetString(20) + "', danweitanchu='" + objDataReader8.GetString(21) + "', guigebixu='" + objDataReader8.GetString(22) + "', bei1bixu='" + objDataReader8.GetString(23) + "', bei2bixu='" + objDataReader8.GetString(24) + "',"
                                 + " danjitanchu='" + objDataReader8.GetString(25) + "'";

                        }
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sql2, conn2);
                        modiCommand.ExecuteNonQuery();
                        objConnection.Close();
                        conn2.Close();

                    }
                    catch
                    {


                    }
                    // pici is copied unchanged, with the same Int32 cast rule as zuida.
                    try
                    {
                        String SQL = "select pici  from gongsi";
                        System.Data.OleDb.OleDbConnection objConnection1 =
                                          new System.Data.OleDb.OleDbConnection(strDSN1);
                        System.Data.OleDb.OleDbCommand objCommand1 =
                             new System.Data.OleDb.OleDbCommand(SQL, objConnection1);
                        objConnection1.Open();
                        int zu1 = (int)objCommand1.ExecuteScalar();

                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        String sqll = "UPDATE  gongsi set  pici='" + zu1 + "' ";
                        System.Data.OleDb.OleDbCommand modiCommand = new System.Data.OleDb.OleDbCommand(sqll, conn);
                        conn.Open();
                        modiCommand.ExecuteNonQuery();
                        objConnection1.Close();
                        conn.Close();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Rebuilds the target chengzhong from the older column layout. The zeroing
                        // UPDATE and the SELECT here have no try of their own, so if either fails,
                        // control leaves through the outer catch and the cleanup and restart below
                        // do not run.
                        if (checkBox3.Checked == true)
                        {

                            int ssue = 0;

                            // Runs on the source copy: rows whose liushuihao contains '预存' get
                            // eight older-layout columns set to '0' before they are read.
                            String SQLu = "UPDATE chengzhong set  shijikouliang='0',lingkou2='0',shizhong='0',beiyong1='0',beiyong2='0',feiyong2='0',beizhu='0',guige='0' where liushuihao like '%预存%'";
                            OleDbConnection connu = new OleDbConnection(strDSN1);
                            OleDbCommand cmdu = new OleDbCommand(SQLu, connu);
                            connu.Open();
                            cmdu.ExecuteNonQuery();
                            connu.Close();

                            // Columns are mapped by position: cailiao to pinming, dangqianriqi to
                            // riqi, lingkou1 to lingkoupinming, lingkou2 to lingkou, beiyong1 to
                            // danjia, beiyong2 to bei1 and beizhu to bei2; cailiaoleibie and
                            // danweileibie at ordinals 14 and 15 are not copied.
                            String SQL = "select id,liushuihao,chehao,cailiao,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,dangqianriqi,daxie,cailiaoleibie,danweileibie,feiyong,wancheng,zhongliang,lingkou1,shijikouliang,lingkou2,shizhong,beiyong1,beiyong2,feiyong2,beizhu,guige  from chengzhong";

                            System.Data.OleDb.OleDbConnection objConnection4 =
                                              new System.Data.OleDb.OleDbConnection(strDSN1);
                            System.Data.OleDb.OleDbCommand objCommand4 =
                                 new System.Data.OleDb.OleDbCommand(SQL, objConnection4);
                            objConnection4.Open();
                            System.Data.OleDb.OleDbDataReader objDataReader3 = objCommand4.ExecuteReader();
                            System.Data.OleDb.OleDbConnection conn3 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            String SQL3 = "delete from chengzhong";
                            System.Data.OleDb.OleDbCommand objCommand14 =
                                 new System.Data.OleDb.OleDbCommand(SQL3, conn3);
                            conn3.Open();
                            string sql7 = "";
                            objCommand14.ExecuteNonQuery();
                            while (objDataReader3.Read())
                            {
                                try
                                {
                                ssue = ssue + 1;
                                // Ordinals 1 to 13 go to the first thirteen target columns;
                                // maozhongsibang and pizhongsibang must both be text here.
                                sql7 = "INSERT INTO chengzhong(liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,lingkoupinming,shijikouliang,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige)values( '" + objDataReader3.GetString(1) + "','" + objDataReader3.GetString(2) + "','" + objDataReader3.GetString(3) + "','" + objDataReader3.GetString(4) + "','" + objDataReader3.GetDouble(5) + "','" + objDataReader3.GetDouble(6) + "','" + objDataReader3.GetDouble(7) + "','" + objDataReader3.GetString(8) + "',"
                                    + "'" + objDataReader3.GetString(9) + "','" + objDataReader3.GetDateTime(10) + "','" + objDataReader3.GetDateTime(11) + "','" + objDataReader3.GetDateTime(12) + "','" + objDataReader3.GetString(13) + "',";
                                // zhefangxishu and fangliang have no source column in this layout
                                // and are written as '0'.
                                sql7 += "'0','0',";
                                sql7 += "'" + objDataReader3.GetDouble(16) + "','" + objDataReader3.GetString(17) + "',";
                                sql7 += "'" + objDataReader3.GetValue(18) + "','" + objDataReader3.GetValue(19) + "',";
                                // As in the fallback of the other branch, a null shijikouliang
                                // gives empty text, double.Parse throws and the row is skipped.
                                sql7 += "'" + double.Parse(objDataReader3.GetValue(20).ToString()) + "','" + objDataReader3.GetString(21) + "',";
                                sql7 += "'" + objDataReader3.GetDouble(22) + "','" + objDataReader3.GetString(23) + "','" + objDataReader3.GetString(24) + "','" + objDataReader3.GetDouble(25) + "',";



                                // The statement ends after guige; zhenghao and zidingliushui are
                                // not written in this branch.
                                sql7 += "'" + objDataReader3.GetValue(26) + "','" + objDataReader3.GetValue(27) + "')";



                                // Same capped progress update as in the other branch.
                                progressBar1.Value = Math.Min(ssue, progressBar1.Maximum);
                                System.Data.OleDb.OleDbCommand objCommand66 =
                                                     new System.Data.OleDb.OleDbCommand(sql7, conn3);
                                objCommand66.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            objConnection4.Close();
                            conn3.Close();
                        }
                        else
                        {
                            // The target's zuida is set to '0' only if the source zuida reads as
                            // Int32 first.
                            try
                            {
                                string CSsd = "select zuida  from gongsi";
                                OleDbConnection CN = new OleDbConnection(strDSN1);
                                OleDbCommand CMD = new OleDbCommand(CSsd, CN);
                                CN.Open();
                                int abcjh = (int)CMD.ExecuteScalar();

                                OleDbConnection CN2 = new OleDbConnection(Form1denglu.main.SQL);

                                String CSsd2 = "UPDATE  gongsi set  zuida='0' ";
                                OleDbCommand CMD2 = new OleDbCommand(CSsd2, CN2);


                                CN2.Open();
                                CMD2.ExecuteNonQuery();
                                CN.Close();
                                CN2.Close();
                            }
                            catch
                            {

                            }
                        }


                        // Same cleanup and restart as in the other branch.
                        try
                        {
                            try
                            {
                                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp2\\db1.mdb");
                            }
                            catch
                            {


                            }
                            try
                            {
                                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp\\db1.mdb");
                            }
                            catch
                            {


                            }
                            Form1denglu.main.zhixingyasuo();
                            Form1denglu.main.bRunning = false;
                            Form1denglu.main.bRunning2 = false;
                            System.Windows.Forms.Application.Restart();
                          

                        }
                        catch
                        {
                            Form1denglu.main.bRunning = false;
                            Form1denglu.main.bRunning2 = false;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                // Shown when textBox1 is empty or lacks "mdb"; nothing is read or written.
                System.Windows.Forms.MessageBox.Show("请选择正确旧版本数据库备份！");
            }
        }

        /// <summary>
        /// Sets the title, tries to load the icon from ico\apple.ico, and deletes any db1.mdb left
        /// in temp2 and temp, so the next compaction in zhixing finds its destination free.
        /// </summary>
        private void Banbenshengji_Load(object sender, EventArgs e)
        {
            // The title text is fixed and includes V10.28; it does not depend on banbenhao.
            this.Text = "版本升级---当前软件版本：V10.28";


            try
            {
                // An icon file that cannot be loaded is ignored, and the icon set from resources
                // in the designer stays.
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {


            }
            // Deleting temp2\db1.mdb here is what lets the first compaction in zhixing create it.
            try
            {
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp2\\db1.mdb");
            }
            catch
            {


            }
            try
            {
                // This form only deletes temp\db1.mdb, here and after the migration; it never
                // writes it.
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp\\db1.mdb");
            }
            catch
            {


            }
        }

        /// <summary>
        /// Runs each time the form becomes active, so the setting is applied again after focus
        /// returns, for example from the file dialog.
        /// </summary>
        private void Banbenshengji_Activated(object sender, EventArgs e)
        {


            textBox1.ImeMode = ImeMode.Hangul;
        }

    }
}
