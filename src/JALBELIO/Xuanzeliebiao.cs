/*
 * Lists rows of one database table in a grid, filtered by a search text matched against the name
 * column or zhujifu, and returns values from the chosen row when the dialog closes. Every change
 * of the search text re-queries the table through shuaxin. Enter, a double-click or 确定 go through
 * xuanding, which fills fanhui from the overridable xuanzhi before ShowDialog hands it to the
 * caller. Adding and deleting work on the same table and name column, then call gengxinliebiao so
 * the main form reloads its lists and learns the table name through gaibian. Subclasses supply the
 * table, the column list, the returned values and the inserted values through the constructor and
 * the two virtual methods.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 选择列表（品名、单位、规格、备注各窗口的共同部分）：按名称或助记符检索表里的行，选定一行后关闭，
    /// 并可增加、删除行；表改了就重新读主窗口的列表，并把表名记在 gaibian 里告诉称重窗口。
    /// 子类给出表名和列（第一列是名称，最后一列是助记符）、选定时带回的值、增加时写入的值。
    /// </summary>
    public partial class Xuanzeliebiao : ImeForm
    {
        protected string moshi = "";
        /// <summary>
        /// Result handed to the caller by ShowDialog; it stays null here until a row is chosen, so
        /// a cancelled base dialog returns null unless a subclass sets a default.
        /// </summary>
        protected string[] fanhui;
        private string biao = "";           //表名，也是改了这张表时 gaibian 的值
        private string lie = "";            //列出的列
        protected string charulie = "";     //增加时写入的列
        private string mingchenglie = "";   //名称列
        private string mingchengname = "";  //名称的叫法（设置里的名字）

        /// <summary>
        /// The column list is also used as the insert column list, and its first entry becomes the
        /// name column used for search, duplicate check and delete; for example
        /// "pinmingname,guige,..." gives mingchenglie "pinmingname".
        /// </summary>
        protected Xuanzeliebiao(string moshi, string biao, string lie, string mingchengname)
        {
            this.moshi = moshi;
            this.biao = biao;
            this.lie = lie;
            this.charulie = lie;
            this.mingchenglie = lie.Split(',')[0];
            this.mingchengname = mingchengname;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选定的值
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string[] param)
        {
            // The dialog is modal, so fanhui is read only after the window has closed; a cancel
            // leaves it as it was.
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Xuanzeliebiao_Load(object sender, EventArgs e)
        {
            this.Text = "选择" + mingchengname;
            // The first grid column must already exist here, so a subclass adds its columns in its
            // own InitializeComponent, which runs before Load.
            dataGridView1.Columns[0].HeaderText = mingchengname;
            label2.Text = mingchengname + ":";
            shuaxin();
            textBox1.Focus();
        }

        /// <summary>
        /// 按检索文字（名称或助记符）列出表里的行
        /// </summary>
        private void shuaxin()
        {
            // Cleared first, so after a read error the grid is left empty.
            dataGridView1.Rows.Clear();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // Both ? markers are bound by position to the same "%text%" value; an empty search
                // gives "%%", which lists every row whose name or zhujifu is not null. Reader
                // columns follow the order of lie.
                string sql = "select " + lie + " from " + biao + " where " + mingchenglie + " like ? or zhujifu like ? order by id";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // One cell per grid column, taken by position from the reader, so the grid
                    // columns must follow the order of lie and be no more in number; every value
                    // is stored as a string.
                    object[] hang = new object[dataGridView1.Columns.Count];
                    for (int i = 0; i < hang.Length; i++)
                    {
                        hang[i] = dr.GetValue(i).ToString();
                    }
                    dataGridView1.Rows.Add(hang);
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取" + mingchengname + "失败");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 选中当前行并关闭
        /// </summary>
        private void xuanding()
        {
            // With no current row, for example when the search matched nothing, nothing is
            // returned and the dialog stays open.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            fanhui = xuanzhi(dataGridView1.CurrentRow);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 选定一行时带回的值（默认只带回名称）
        /// </summary>
        protected virtual string[] xuanzhi(DataGridViewRow row)
        {
            // Only the name cell is returned, as a one-element array.
            return new string[] { row.Cells[0].Value.ToString() };
        }

        /// <summary>
        /// 增加时按 charulie 的次序写入的值
        /// </summary>
        protected virtual object[] xinzhi(string mingcheng)
        {
            // The array length sets how many ? markers the insert gets, so it must match the
            // number of columns in charulie.
            return new object[] { mingcheng };
        }

        /// <summary>
        /// 表改了：重新读列表，并告诉称重窗口
        /// </summary>
        private void gengxinliebiao()
        {
            // The main form reloads its lists first, then gaibian gets the table name, e.g.
            // "pinming".
            Form1denglu.main.jiazailiebiao();
            Form1denglu.main.gaibian = biao;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            shuaxin();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box chooses the current grid row without leaving the box; Down
            // hands focus to the grid only when it has rows.
            if (e.KeyCode == Keys.Enter)
            {
                xuanding();
            }
            else if (e.KeyCode == Keys.Down && dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Focus();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header never closes the
            // dialog.
            if (e.RowIndex >= 0)
            {
                xuanding();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked handled so the key is not processed further by the grid before the
                // current row is taken.
                e.Handled = true;
                xuanding();
            }
        }

        private void button1_Click(object sender, EventArgs e) //确定
        {
            xuanding();
        }

        private void button2_Click(object sender, EventArgs e) //取消
        {
            // button2 carries DialogResult.Cancel from the designer, and fanhui is left untouched.
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e) //增加
        {
            string mingcheng = textBox2.Text.Trim();
            // Blank or whitespace-only names are refused before any database work.
            if (mingcheng.Length == 0)
            {
                MessageBox.Show("请输入" + mingchengname + "！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                // Exact-match count on the name column; any existing row with that name stops the
                // insert, and the return still runs the finally block.
                OleDbCommand cmd = new OleDbCommand("select count(*) from " + biao + " where " + mingchenglie + "=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                if ((int)cmd.ExecuteScalar() > 0)
                {
                    MessageBox.Show(mingchengname + ": " + mingcheng + " 已经存在！");
                    return;
                }
                // Built inside the try, so an exception from xinzhi, such as a number field that
                // cannot be parsed, is reported as 增加失败. Six values give "values(?,?,?,?,?,?)".
                object[] zhi = xinzhi(mingcheng);
                OleDbCommand cmd2 = new OleDbCommand("INSERT INTO " + biao + "(" + charulie + ") values(" + string.Join(",", Enumerable.Repeat("?", zhi.Length)) + ")", conn);
                foreach (object z in zhi)
                {
                    cmd2.Parameters.AddWithValue("?", z);
                }
                cmd2.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "增加失败");
                // Returns so the lists are not refreshed after a failed insert.
                return;
            }
            finally
            {
                conn.Close();
            }
            gengxinliebiao();
            // Clears every TextBox and ComboBox in the group, including those a subclass adds
            // there.
            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    c.Text = "";
                }
            }
            // Setting the search text to the new name raises TextChanged, which refreshes the
            // grid; the following call refreshes it once more.
            textBox1.Text = mingcheng;
            shuaxin();
        }

        private void button4_Click(object sender, EventArgs e) //删除
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // The name cell identifies the row; the delete removes every row with that name, not
            // only the selected one.
            string mingcheng = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            if (MessageBox.Show("确定要删除 " + mingcheng + " 吗？", "删除" + mingchengname, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("delete from " + biao + " where " + mingchenglie + "=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除失败");
                // On failure the lists are not reloaded.
                return;
            }
            finally
            {
                conn.Close();
            }
            gengxinliebiao();
            shuaxin();
        }

        /// <summary>
        /// 下拉框填入列表（列表末尾多一个空元素）
        /// </summary>
        protected void tianliebiao(ComboBox box, string[] zu)
        {
            box.Items.Clear();
            // Stops one short of the end because the last element is the extra empty one; each
            // item is trimmed. {"A","B",""} gives items A and B, and an empty array adds nothing.
            for (int u = 0; u < zu.Length - 1; u++)
            {
                box.Items.Add(zu[u].Trim());
            }
        }

        /// <summary>
        /// 空的数字框按 0 保存
        /// </summary>
        protected double shuzi(string s)
        {
            // Trimmed text goes to double.Parse, which throws on text it cannot read; " 2.5 "
            // gives 2.5, and "" gives 0.
            return s.Trim().Length == 0 ? 0 : double.Parse(s.Trim());
        }

        /// <summary>
        /// 数字框只能输入数字、小数点、退格
        /// </summary>
        protected void shuzi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass; 46 is '.' and 8 is backspace, both let through afterwards; every other
            // key character is dropped.
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
            if (e.KeyChar == 46 || e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
    }
}
