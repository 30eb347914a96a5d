using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        private void baocunhanshu()
        {
            try
            {
                yucunliushui = Form1denglu.main.danweiliushui(comboBox3.Text);
                string plateNumber = chehaoBox.Text.Trim() + textBox3.Text.Trim();
                if (label23.Text.Length > 0)
                {
                    if (comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.pinmingname + "！");
                        return;
                    }
                    else
                    {
                        if (Form1denglu.main.bixushoufei == "1" && (textBox9.Text.Trim().Length == 0 || double.Parse(textBox9.Text.Trim()) <= 0.0) && (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia != "0"))
                        {
                            MessageBox.Show("启用了强制收费！但" + Form1denglu.main.bangfeiname + " 为0 不允许保存", "保存失败！");
                            return;
                        }
                        else if (comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.danweiname + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongguige == "1" && comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei1 == "1" && comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei2 == "1" && comboBox6.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei3 == "1" && comboBox7.Text.Trim().Length == 0 && Form1denglu.main.bei3bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei3name + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei4 == "1" && comboBox8.Text.Trim().Length == 0 && Form1denglu.main.bei4bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei4name + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei5 == "1" && comboBox9.Text.Trim().Length == 0 && Form1denglu.main.bei5bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei5name + "！");
                            return;
                        }
                        else if (double.Parse(label38.Text) <= 0.0)
                        {
                            MessageBox.Show(Form1denglu.main.shizhongname + ": 不能为负数 或 0，请仔细核实！！", "保存失败！！");
                            return;
                        }
                        else
                        {
                            if (textBox4.Text.Trim().Length == 0)
                            {
                                textBox4.Text = "0";
                            }
                            if (textBox2.Text.Trim().Length == 0)
                            {
                                textBox2.Text = "0";
                            }
                            label2.Text = "过磅单";
                            if (textBox5.Text.Trim().Length == 0)
                            {
                                textBox5.Text = "0";
                            }
                            if (textBox4.Text.Trim().Length == 0)
                            {
                                textBox4.Text = "0";
                            }
                            if (textBox11.Text.Trim().Length == 0)
                            {
                                textBox11.Text = "0";
                            }
                            if (textBox9.Text.Trim().Length == 0)
                            {
                                textBox9.Text = "0";
                            }
                            if (textBox12.Text.Trim().Length == 0)
                            {
                                textBox12.Text = "0";
                            }
                            if (textBox6.Text.Trim().Length == 0)
                            {
                                textBox6.Text = "0";
                            }
                            if (textBox7.Text.Trim().Length == 0)
                            {
                                textBox7.Text = "0";
                            }
                            bool manualTare = false;
                            try
                            {
                                if (Form1denglu.main.qiyongshurupizhong == "1" && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) != 0.0 && serialNumberBox.Text.Trim().Length == 0)
                                {
                                    manualTare = true;
                                    pizhongsibangl.Text = Form1denglu.main.name;
                                    maozhongsibangl.Text = Form1denglu.main.name;
                                    pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                            }
                            catch
                            {
                            }
                            double tripCount = 0.0;
                            double totalVolume = 0.0;
                            double totalWeight = 0.0;
                            double totalFee = 0.0;
                            if (Form1denglu.main.qiyongtongji == "1")
                            {
                                if (Form1denglu.main.tongjifangshi == "pinming" && comboBox2.Text.Trim().Length == 0)
                                {
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "您启用了按",
                                        Form1denglu.main.pinmingname,
                                        "累计，但没选择",
                                        Form1denglu.main.pinmingname,
                                        "本次过磅不纳入累计！"
                                    }), "按确定继续");
                                }
                                else if (Form1denglu.main.tongjifangshi == "danwei" && comboBox3.Text.Trim().Length == 0)
                                {
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "您启用了按",
                                        Form1denglu.main.danweiname,
                                        "累计，但没选择",
                                        Form1denglu.main.danweiname,
                                        "本次过磅不纳入累计！"
                                    }), "按确定继续");
                                }
                                else if (Form1denglu.main.tongjifangshi == "guige" && comboBox4.Text.Trim().Length == 0)
                                {
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "您启用了按",
                                        Form1denglu.main.guigename,
                                        "累计，但没选择",
                                        Form1denglu.main.guigename,
                                        "本次过磅不纳入累计！"
                                    }), "按确定继续");
                                }
                                else if (Form1denglu.main.tongjifangshi == "bei1" && comboBox5.Text.Trim().Length == 0)
                                {
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "您启用了按",
                                        Form1denglu.main.bei1name,
                                        "累计，但没选择",
                                        Form1denglu.main.bei1name,
                                        "本次过磅不纳入累计！"
                                    }), "按确定继续");
                                }
                                else if (Form1denglu.main.tongjifangshi == "bei2" && comboBox6.Text.Trim().Length == 0)
                                {
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "您启用了按",
                                        Form1denglu.main.bei2name,
                                        "累计，但没选择",
                                        Form1denglu.main.bei2name,
                                        "本次过磅不纳入累计！"
                                    }), "按确定继续");
                                }
                                else
                                {
                                    try
                                    {
                                        OleDbConnection oleDbConnection = new OleDbConnection(Form1denglu.main.SQL);
                                        try
                                        {
                                            string text2 = "select count(*),sum(shizhong),sum(fangliang),sum(feiyong) from chengzhong where wancheng='1' ";
                                            if (Form1denglu.main.tongjifangshi == "pinming")
                                            {
                                                text2 = text2 + "and pinming = '" + comboBox2.Text.Trim() + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "danwei")
                                            {
                                                text2 = text2 + "and danwei = '" + comboBox3.Text.Trim() + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "guige")
                                            {
                                                text2 = text2 + "and guige = '" + comboBox4.Text.Trim() + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "bei1")
                                            {
                                                text2 = text2 + "and bei1 = '" + comboBox5.Text.Trim() + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "bei2")
                                            {
                                                text2 = text2 + "and bei2 = '" + comboBox6.Text.Trim() + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "chehao")
                                            {
                                                text2 = text2 + "and chehao = '" + plateNumber + "' ";
                                            }
                                            text2 = text2 + "and riqi like '%" + DateTime.Now.ToString("yy-MM-dd") + "%' ";
                                            OleDbCommand oleDbCommand = new OleDbCommand(text2, oleDbConnection);
                                            oleDbConnection.Open();
                                            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                            while (oleDbDataReader.Read())
                                            {
                                                tripCount = double.Parse(oleDbDataReader.GetValue(0).ToString()) + 1.0;
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    if (Form1denglu.main.qiyonglingkou == "0")
                                                    {
                                                        totalWeight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(label23.Text.ToString());
                                                    }
                                                    else
                                                    {
                                                        totalWeight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(label38.Text.ToString());
                                                    }
                                                }
                                                else if (Form1denglu.main.qiyonglingkou == "0")
                                                {
                                                    totalWeight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(label23.Text.ToString()) * 1000.0;
                                                }
                                                else
                                                {
                                                    totalWeight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(label38.Text.ToString()) * 1000.0;
                                                }
                                                totalVolume = double.Parse(oleDbDataReader.GetValue(2).ToString()) + double.Parse(textBox12.Text.ToString());
                                                totalFee = double.Parse(oleDbDataReader.GetValue(3).ToString()) + double.Parse(textBox9.Text.ToString());
                                            }
                                            oleDbDataReader.Close();
                                            oleDbConnection.Close();
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                if (tripCount == 1.0)
                                                {
                                                    tripCount = 1.0;
                                                    try
                                                    {
                                                        if (Form1denglu.main.qiyonglingkou == "0")
                                                        {
                                                            if (Form1denglu.main.kgdun == "kg")
                                                            {
                                                                totalWeight = double.Parse(label23.Text.ToString());
                                                            }
                                                            else
                                                            {
                                                                totalWeight = double.Parse(label23.Text.ToString()) * 1000.0;
                                                            }
                                                        }
                                                        else if (Form1denglu.main.kgdun == "kg")
                                                        {
                                                            totalWeight = double.Parse(label38.Text.ToString());
                                                        }
                                                        else
                                                        {
                                                            totalWeight = double.Parse(label38.Text.ToString()) * 1000.0;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    totalVolume = double.Parse(textBox12.Text.ToString());
                                                    totalFee = double.Parse(textBox9.Text.ToString());
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        finally
                                        {
                                            oleDbConnection.Close();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (serialNumberBox.Text.Trim().Contains("预存") || manualTare || this.lishipi)
                            {
                                this.chanshengliushuihao();
                                OleDbConnection oleDbConnection2 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    string text3 = "";
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        text3 = string.Concat(new object[]
                                        {
                                            "INSERT INTO chengzhong(bei3,bei4,bei5,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('",
                                            comboBox7.Text.Trim(),
                                            "','",
                                            comboBox8.Text.Trim(),
                                            "','",
                                            comboBox9.Text.Trim(),
                                            "','",
                                            zidingliushui.Text,
                                            "','",
                                            Form1denglu.main.diqu,
                                            "','",
                                            Form1denglu.main.quhao,
                                            "','",
                                            Form1denglu.main.gongsi,
                                            "','",
                                            this.pzyichang,
                                            "','",
                                            this.ycxinxi,
                                            "','",
                                            this.yucunliushui,
                                            "','",
                                            double.Parse(textBox6.Text.Trim()),
                                            "','",
                                            double.Parse(textBox7.Text.Trim()),
                                            "','",
                                            tripCount,
                                            "','",
                                            totalVolume,
                                            "','",
                                            totalWeight,
                                            "','",
                                            totalFee,
                                            "','",
                                            double.Parse(textBox2.Text.Trim()),
                                            "','",
                                            serialNumberBox.Text.Trim(),
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            comboBox2.Text.Trim(),
                                            "','",
                                            comboBox3.Text.Trim(),
                                            "','",
                                            double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")),
                                            "','",
                                            double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")),
                                            "','",
                                            double.Parse(label23.Text.ToString().Trim().Replace(",", "")),
                                            "','",
                                            maozhongsibangl.Text.Trim(),
                                            "','",
                                            pizhongsibangl.Text.Trim(),
                                            "','",
                                            maozhongshijianl.Text.Trim(),
                                            "','",
                                            pizhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','",
                                            label25.Text.Trim(),
                                            "','",
                                            textBox11.Text.Trim(),
                                            "','",
                                            textBox12.Text.Trim(),
                                            "','",
                                            double.Parse(textBox9.Text.Trim()),
                                            "','1','",
                                            zhongliang,
                                            "','",
                                            shijikouliang,
                                            "','",
                                            comboBox1.Text.Trim(),
                                            "','",
                                            textBox5.Text.Trim(),
                                            "','",
                                            double.Parse(label38.Text.Trim().Replace(",", "")),
                                            "','",
                                            textBox4.Text,
                                            "','",
                                            comboBox5.Text,
                                            "','",
                                            double.Parse(label39.Text),
                                            "','",
                                            comboBox6.Text,
                                            "','",
                                            comboBox4.Text,
                                            "','",
                                            JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "')"
                                        });
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            text3 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(bei3,bei4,bei5,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','",
                                                this.yucunliushui,
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                tripCount,
                                                "','",
                                                totalVolume,
                                                "','",
                                                totalWeight,
                                                "','",
                                                totalFee,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','",
                                                double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                maozhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                maozhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','",
                                                label25.Text.Trim(),
                                                "','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                double.Parse(textBox9.Text.Trim()),
                                                "','1','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','",
                                                double.Parse(label38.Text.Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text,
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            text3 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(bei3,bei4,bei5,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','",
                                                this.yucunliushui,
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                tripCount,
                                                "','",
                                                totalVolume,
                                                "','",
                                                totalWeight,
                                                "','",
                                                totalFee,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','",
                                                double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                maozhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                maozhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','",
                                                label25.Text.Trim(),
                                                "','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                double.Parse(textBox9.Text.Trim()),
                                                "','1','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','",
                                                double.Parse(label38.Text.Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text,
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                        else
                                        {
                                            text3 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(bei3,bei4,bei5,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','",
                                                this.yucunliushui,
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                tripCount,
                                                "','",
                                                totalVolume,
                                                "','",
                                                totalWeight,
                                                "','",
                                                totalFee,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','",
                                                double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                maozhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                maozhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','",
                                                label25.Text.Trim(),
                                                "','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                double.Parse(textBox9.Text.Trim()),
                                                "','1','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                double.Parse(textBox5.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(label38.Text.Trim().Replace(",", "")) * 1000.0,
                                                "','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text,
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                    }
                                    oleDbConnection2.Open();
                                    new OleDbCommand(text3, oleDbConnection2).ExecuteNonQuery();
                                    oleDbConnection2.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    return;
                                }
                                finally
                                {
                                    oleDbConnection2.Close();
                                }
                                this.zidongzhuangtai();
                            }
                            else
                            {
                                string[] array = new string[]
                                {
                                    "UPDATE chengzhong set bei3='",
                                    comboBox7.Text.Trim(),
                                    "',bei4='",
                                    comboBox8.Text.Trim(),
                                    "',bei5='",
                                    comboBox9.Text.Trim(),
                                    "',zidingliushui ='",
                                    zidingliushui.Text,
                                    "',diqu = '",
                                    Form1denglu.main.diqu,
                                    "',quhao = '",
                                    Form1denglu.main.quhao,
                                    "',gongsi = '",
                                    Form1denglu.main.gongsi,
                                    "',pizhongyichang = '",
                                    this.pzyichang,
                                    "',yichangxinxi = '",
                                    this.ycxinxi,
                                    "',yucunliushui = '",
                                    this.yucunliushui,
                                    "',"
                                };
                                string text4 = string.Concat(array);
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    object[] array2 = new object[54];
                                    array2[0] = text4;
                                    array2[1] = "yuanfa = '";
                                    int num5 = 2;
                                    double num6 = double.Parse(textBox6.Text.Trim());
                                    array2[num5] = num6.ToString();
                                    array2[3] = "',sunhao='";
                                    int num7 = 4;
                                    num6 = double.Parse(textBox7.Text.Trim());
                                    array2[num7] = num6.ToString();
                                    array2[5] = "',leijicheci='";
                                    array2[6] = tripCount.ToString();
                                    array2[7] = "',leijifang='";
                                    array2[8] = totalVolume.ToString();
                                    array2[9] = "',leijizhong='";
                                    array2[10] = totalWeight.ToString();
                                    array2[11] = "',leijijine='";
                                    array2[12] = totalFee.ToString();
                                    array2[13] = "',lingkou2='";
                                    int num8 = 14;
                                    num6 = double.Parse(textBox2.Text.Trim());
                                    array2[num8] = num6.ToString();
                                    array2[15] = "',fahuoyuan = '";
                                    array2[16] = Form1denglu.main.zhibanliushuihao.ToString();
                                    array2[17] = "',zhefangxishu='";
                                    array2[18] = textBox11.Text.Trim();
                                    array2[19] = "',fangliang='";
                                    array2[20] = textBox12.Text.Trim();
                                    array2[21] = "',jinedaxie='";
                                    array2[22] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                    array2[23] = "',pinming='";
                                    array2[24] = comboBox2.Text.Trim();
                                    array2[25] = "',danwei='";
                                    array2[26] = comboBox3.Text.Trim();
                                    array2[27] = "',maozhong='";
                                    int num9 = 28;
                                    num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", ""));
                                    array2[num9] = num6.ToString();
                                    array2[29] = "',pizhong='";
                                    int num10 = 30;
                                    num6 = double.Parse(textBox1.Text.ToString().Trim().Replace(",", ""));
                                    array2[num10] = num6.ToString();
                                    array2[31] = "',jingzhong='";
                                    int num11 = 32;
                                    num6 = double.Parse(label23.Text.ToString().Trim().Replace(",", ""));
                                    array2[num11] = num6.ToString();
                                    array2[33] = "',maozhongsibang='";
                                    array2[34] = maozhongsibangl.Text.Trim();
                                    array2[35] = "',pizhongsibang='";
                                    array2[36] = pizhongsibangl.Text.Trim();
                                    array2[37] = "',maozhongshijian='";
                                    array2[38] = maozhongshijianl.Text.Trim();
                                    array2[39] = "',pizhongshijian='";
                                    array2[40] = pizhongshijianl.Text.Trim();
                                    array2[41] = "',riqi='";
                                    array2[42] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    array2[43] = "',daxie='";
                                    array2[44] = label25.Text.Trim();
                                    array2[45] = "',feiyong2='";
                                    int num12 = 46;
                                    num6 = double.Parse(label39.Text.Trim());
                                    array2[num12] = num6.ToString();
                                    array2[47] = "',zhongliang='";
                                    array2[48] = zhongliang;
                                    array2[49] = "',shijikouliang='";
                                    array2[50] = shijikouliang;
                                    array2[51] = "',lingkoupinming='";
                                    array2[52] = comboBox1.Text.Trim();
                                    array2[53] = "',lingkou='";
                                    text4 = string.Concat(array2);
                                    string[] array3 = new string[55];
                                    array3[0] = text4;
                                    array3[1] = textBox5.Text.Trim();
                                    array3[2] = "',shizhong='";
                                    int num13 = 3;
                                    num6 = double.Parse(label38.Text);
                                    array3[num13] = num6.ToString();
                                    array3[4] = "' ,wancheng='1',danjia='";
                                    array3[5] = textBox4.Text;
                                    array3[6] = "',bei1='";
                                    array3[7] = comboBox5.Text;
                                    array3[8] = "',bei2='";
                                    array3[9] = comboBox6.Text;
                                    array3[10] = "',guige='";
                                    array3[11] = comboBox4.Text;
                                    array3[12] = "'";
                                    text4 = string.Concat(array3);
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    if (Form1denglu.main.gongshikouzhong == "%")
                                    {
                                        object[] array4 = new object[54];
                                        array4[0] = text4;
                                        array4[1] = "yuanfa = '";
                                        int num14 = 2;
                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                        array4[num14] = num6.ToString();
                                        array4[3] = "',sunhao = '";
                                        int num15 = 4;
                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                        array4[num15] = num6.ToString();
                                        array4[5] = "',leijicheci='";
                                        array4[6] = tripCount.ToString();
                                        array4[7] = "',leijifang='";
                                        array4[8] = totalVolume.ToString();
                                        array4[9] = "',leijizhong='";
                                        array4[10] = totalWeight.ToString();
                                        array4[11] = "',leijijine='";
                                        array4[12] = totalFee.ToString();
                                        array4[13] = "',lingkou2='";
                                        int num16 = 14;
                                        num6 = double.Parse(textBox2.Text.Trim());
                                        array4[num16] = num6.ToString();
                                        array4[15] = "',fahuoyuan = '";
                                        array4[16] = Form1denglu.main.zhibanliushuihao.ToString();
                                        array4[17] = "',zhefangxishu='";
                                        array4[18] = textBox11.Text.Trim();
                                        array4[19] = "',fangliang='";
                                        array4[20] = textBox12.Text.Trim();
                                        array4[21] = "',jinedaxie='";
                                        array4[22] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                        array4[23] = "',pinming='";
                                        array4[24] = comboBox2.Text.Trim();
                                        array4[25] = "',danwei='";
                                        array4[26] = comboBox3.Text.Trim();
                                        array4[27] = "',maozhong='";
                                        int num17 = 28;
                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array4[num17] = num6.ToString();
                                        array4[29] = "',pizhong='";
                                        int num18 = 30;
                                        num6 = double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array4[num18] = num6.ToString();
                                        array4[31] = "',jingzhong='";
                                        int num19 = 32;
                                        num6 = double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array4[num19] = num6.ToString();
                                        array4[33] = "',maozhongsibang='";
                                        array4[34] = maozhongsibangl.Text.Trim();
                                        array4[35] = "',pizhongsibang='";
                                        array4[36] = pizhongsibangl.Text.Trim();
                                        array4[37] = "',maozhongshijian='";
                                        array4[38] = maozhongshijianl.Text.Trim();
                                        array4[39] = "',pizhongshijian='";
                                        array4[40] = pizhongshijianl.Text.Trim();
                                        array4[41] = "',riqi='";
                                        array4[42] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        array4[43] = "',daxie='";
                                        array4[44] = label25.Text.Trim();
                                        array4[45] = "',feiyong2='";
                                        int num20 = 46;
                                        num6 = double.Parse(label39.Text.Trim());
                                        array4[num20] = num6.ToString();
                                        array4[47] = "',zhongliang='";
                                        array4[48] = zhongliang;
                                        array4[49] = "',shijikouliang='";
                                        int num21 = 50;
                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                        array4[num21] = num6.ToString();
                                        array4[51] = "',lingkoupinming='";
                                        array4[52] = comboBox1.Text.Trim();
                                        array4[53] = "',lingkou='";
                                        text4 = string.Concat(array4);
                                        string[] array5 = new string[55];
                                        array5[0] = text4;
                                        array5[1] = textBox5.Text.Trim();
                                        array5[2] = "',shizhong='";
                                        int num22 = 3;
                                        num6 = double.Parse(label38.Text) * 1000.0;
                                        array5[num22] = num6.ToString();
                                        array5[4] = "' ,wancheng='1',danjia='";
                                        array5[5] = textBox4.Text;
                                        array5[6] = "',bei1='";
                                        array5[7] = comboBox5.Text;
                                        array5[8] = "',bei2='";
                                        array5[9] = comboBox6.Text;
                                        array5[10] = "',guige='";
                                        array5[11] = comboBox4.Text;
                                        array5[12] = "'";
                                        text4 = string.Concat(array5);
                                    }
                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                    {
                                        object[] array6 = new object[54];
                                        array6[0] = text4;
                                        array6[1] = "yuanfa = '";
                                        int num23 = 2;
                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                        array6[num23] = num6.ToString();
                                        array6[3] = "',sunhao = '";
                                        int num24 = 4;
                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                        array6[num24] = num6.ToString();
                                        array6[5] = "',leijicheci='";
                                        array6[6] = tripCount.ToString();
                                        array6[7] = "',leijifang='";
                                        array6[8] = totalVolume.ToString();
                                        array6[9] = "',leijizhong='";
                                        array6[10] = totalWeight.ToString();
                                        array6[11] = "',leijijine='";
                                        array6[12] = totalFee.ToString();
                                        array6[13] = "',lingkou2='";
                                        int num25 = 14;
                                        num6 = double.Parse(textBox2.Text.Trim());
                                        array6[num25] = num6.ToString();
                                        array6[15] = "',fahuoyuan = '";
                                        array6[16] = Form1denglu.main.zhibanliushuihao.ToString();
                                        array6[17] = "',zhefangxishu='";
                                        array6[18] = textBox11.Text.Trim();
                                        array6[19] = "',fangliang='";
                                        array6[20] = textBox12.Text.Trim();
                                        array6[21] = "',jinedaxie='";
                                        array6[22] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                        array6[23] = "',pinming='";
                                        array6[24] = comboBox2.Text.Trim();
                                        array6[25] = "',danwei='";
                                        array6[26] = comboBox3.Text.Trim();
                                        array6[27] = "',maozhong='";
                                        int num26 = 28;
                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array6[num26] = num6.ToString();
                                        array6[29] = "',pizhong='";
                                        int num27 = 30;
                                        num6 = double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array6[num27] = num6.ToString();
                                        array6[31] = "',jingzhong='";
                                        int num28 = 32;
                                        num6 = double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array6[num28] = num6.ToString();
                                        array6[33] = "',maozhongsibang='";
                                        array6[34] = maozhongsibangl.Text.Trim();
                                        array6[35] = "',pizhongsibang='";
                                        array6[36] = pizhongsibangl.Text.Trim();
                                        array6[37] = "',maozhongshijian='";
                                        array6[38] = maozhongshijianl.Text.Trim();
                                        array6[39] = "',pizhongshijian='";
                                        array6[40] = pizhongshijianl.Text.Trim();
                                        array6[41] = "',riqi='";
                                        array6[42] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        array6[43] = "',daxie='";
                                        array6[44] = label25.Text.Trim();
                                        array6[45] = "',feiyong2='";
                                        int num29 = 46;
                                        num6 = double.Parse(label39.Text.Trim());
                                        array6[num29] = num6.ToString();
                                        array6[47] = "',zhongliang='";
                                        array6[48] = zhongliang;
                                        array6[49] = "',shijikouliang='";
                                        int num30 = 50;
                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                        array6[num30] = num6.ToString();
                                        array6[51] = "',lingkoupinming='";
                                        array6[52] = comboBox1.Text.Trim();
                                        array6[53] = "',lingkou='";
                                        text4 = string.Concat(array6);
                                        string[] array7 = new string[55];
                                        array7[0] = text4;
                                        array7[1] = textBox5.Text.Trim();
                                        array7[2] = "',shizhong='";
                                        int num31 = 3;
                                        num6 = double.Parse(label38.Text) * 1000.0;
                                        array7[num31] = num6.ToString();
                                        array7[4] = "' ,wancheng='1',danjia='";
                                        array7[5] = textBox4.Text;
                                        array7[6] = "',bei1='";
                                        array7[7] = comboBox5.Text;
                                        array7[8] = "',bei2='";
                                        array7[9] = comboBox6.Text;
                                        array7[10] = "',guige='";
                                        array7[11] = comboBox4.Text;
                                        array7[12] = "'";
                                        text4 = string.Concat(array7);
                                    }
                                    else
                                    {
                                        object[] array8 = new object[54];
                                        array8[0] = text4;
                                        array8[1] = "yuanfa = '";
                                        int num32 = 2;
                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                        array8[num32] = num6.ToString();
                                        array8[3] = "',sunhao = '";
                                        int num33 = 4;
                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                        array8[num33] = num6.ToString();
                                        array8[5] = "',leijicheci='";
                                        array8[6] = tripCount.ToString();
                                        array8[7] = "',leijifang='";
                                        array8[8] = totalVolume.ToString();
                                        array8[9] = "',leijizhong='";
                                        array8[10] = totalWeight.ToString();
                                        array8[11] = "',leijijine='";
                                        array8[12] = totalFee.ToString();
                                        array8[13] = "',lingkou2='";
                                        int num34 = 14;
                                        num6 = double.Parse(textBox2.Text.Trim());
                                        array8[num34] = num6.ToString();
                                        array8[15] = "',fahuoyuan = '";
                                        array8[16] = Form1denglu.main.zhibanliushuihao.ToString();
                                        array8[17] = "',zhefangxishu='";
                                        array8[18] = textBox11.Text.Trim();
                                        array8[19] = "',fangliang='";
                                        array8[20] = textBox12.Text.Trim();
                                        array8[21] = "',jinedaxie='";
                                        array8[22] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                        array8[23] = "',pinming='";
                                        array8[24] = comboBox2.Text.Trim();
                                        array8[25] = "',danwei='";
                                        array8[26] = comboBox3.Text.Trim();
                                        array8[27] = "',maozhong='";
                                        int num35 = 28;
                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array8[num35] = num6.ToString();
                                        array8[29] = "',pizhong='";
                                        int num36 = 30;
                                        num6 = double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array8[num36] = num6.ToString();
                                        array8[31] = "',jingzhong='";
                                        int num37 = 32;
                                        num6 = double.Parse(label23.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                        array8[num37] = num6.ToString();
                                        array8[33] = "',maozhongsibang='";
                                        array8[34] = maozhongsibangl.Text.Trim();
                                        array8[35] = "',pizhongsibang='";
                                        array8[36] = pizhongsibangl.Text.Trim();
                                        array8[37] = "',maozhongshijian='";
                                        array8[38] = maozhongshijianl.Text.Trim();
                                        array8[39] = "',pizhongshijian='";
                                        array8[40] = pizhongshijianl.Text.Trim();
                                        array8[41] = "',riqi='";
                                        array8[42] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        array8[43] = "',daxie='";
                                        array8[44] = label25.Text.Trim();
                                        array8[45] = "',feiyong2='";
                                        int num38 = 46;
                                        num6 = double.Parse(label39.Text.Trim());
                                        array8[num38] = num6.ToString();
                                        array8[47] = "',zhongliang='";
                                        array8[48] = zhongliang;
                                        array8[49] = "',shijikouliang='";
                                        int num39 = 50;
                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                        array8[num39] = num6.ToString();
                                        array8[51] = "',lingkoupinming='";
                                        array8[52] = comboBox1.Text.Trim();
                                        array8[53] = "',lingkou='";
                                        text4 = string.Concat(array8);
                                        string[] array9 = new string[55];
                                        array9[0] = text4;
                                        int num40 = 1;
                                        num6 = double.Parse(textBox5.Text.Trim()) * 1000.0;
                                        array9[num40] = num6.ToString();
                                        array9[2] = "',shizhong='";
                                        int num41 = 3;
                                        num6 = double.Parse(label38.Text) * 1000.0;
                                        array9[num41] = num6.ToString();
                                        array9[4] = "' ,wancheng='1',danjia='";
                                        array9[5] = textBox4.Text;
                                        array9[6] = "',bei1='";
                                        array9[7] = comboBox5.Text;
                                        array9[8] = "',bei2='";
                                        array9[9] = comboBox6.Text;
                                        array9[10] = "',guige='";
                                        array9[11] = comboBox4.Text;
                                        array9[12] = "'";
                                        text4 = string.Concat(array9);
                                    }
                                }
                                if (Form1denglu.main.zongzhongshoufei == "1" && (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0"))
                                {
                                    if (this.maopi == "pz")
                                    {
                                        Form1denglu.main.shimaoshipi = "pishoufei";
                                    }
                                    else
                                    {
                                        text4 += ",feiyong='";
                                        double num6 = double.Parse(textBox9.Text.Trim());
                                        text4 = text4 + num6.ToString() + "'";
                                    }
                                }
                                else
                                {
                                    text4 += ",feiyong='";
                                    double num6 = double.Parse(textBox9.Text.Trim());
                                    text4 = text4 + num6.ToString() + "'";
                                }
                                text4 = text4 + " where liushuihao='" + serialNumberBox.Text.Trim() + "'";
                                OleDbConnection oleDbConnection3 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand oleDbCommand2 = new OleDbCommand(text4, oleDbConnection3);
                                    oleDbConnection3.Open();
                                    oleDbCommand2.ExecuteNonQuery();
                                    oleDbConnection3.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    return;
                                }
                                finally
                                {
                                    oleDbConnection3.Close();
                                }
                                this.gengxinbaocunshijian();
                                this.zidongzhuangtai();
                            }
                            double num42 = this.dayincishu + 1.0;
                            string[] array10 = new string[27];
                            array10[0] = "UPDATE  ";
                            array10[1] = Form1denglu.main.emplianwang;
                            array10[2] = " set bei3='";
                            array10[3] = comboBox7.Text.Trim();
                            array10[4] = "',bei4='";
                            array10[5] = comboBox8.Text.Trim();
                            array10[6] = "',bei5='";
                            array10[7] = comboBox9.Text.Trim();
                            array10[8] = "',leijicheci='";
                            array10[9] = tripCount.ToString();
                            array10[10] = "',leijifang='";
                            array10[11] = totalVolume.ToString();
                            array10[12] = "',leijizhong='";
                            array10[13] = totalWeight.ToString();
                            array10[14] = "',leijijine='";
                            array10[15] = totalFee.ToString();
                            array10[16] = "',lingkou2='";
                            array10[17] = textBox2.Text.Trim();
                            array10[18] = "',zhefangxishu='";
                            array10[19] = textBox11.Text.Trim();
                            array10[20] = "',fangliang='";
                            array10[21] = textBox12.Text.Trim();
                            array10[22] = "',dayincishu='";
                            array10[23] = num42.ToString();
                            array10[24] = "',kgdun='";
                            array10[25] = Form1denglu.main.kgdun;
                            array10[26] = "',";
                            string text5 = string.Concat(array10);
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                            {
                                text5 = text5 + "kouliangname = '" + comboBox1.Text + "',";
                            }
                            else
                            {
                                text5 = text5 + "kouliangname = '" + Form1denglu.main.kouliangname + "',";
                            }
                            string[] array11 = new string[]
                            {
                                text5,
                                "zidingliushui ='",
                                zidingliushui.Text,
                                "',diqu = '",
                                Form1denglu.main.diqu,
                                "',quhao = '",
                                Form1denglu.main.quhao,
                                "',gongsi = '",
                                Form1denglu.main.gongsi,
                                "',yichangxinxi = '",
                                this.ycxinxi,
                                "',"
                            };
                            text5 = string.Concat(array11);
                            array11 = new string[]
                            {
                                text5,
                                " yuanfa = '",
                                textBox6.Text.Trim(),
                                "',sunhao = '",
                                textBox7.Text.Trim(),
                                "',"
                            };
                            text5 = string.Concat(array11);
                            array11 = new string[]
                            {
                                text5,
                                "yuanfaname = '",
                                Form1denglu.main.yuanfaname,
                                "',sunhaoname = '",
                                Form1denglu.main.sunhaoname,
                                "',"
                            };
                            text5 = string.Concat(array11);
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    text5 = text5 + "noduan='No:',nochang = ' ',liushuihao='" + serialNumberBox.Text.Substring(kongge(serialNumberBox.Text)) + "',";
                                }
                                else
                                {
                                    text5 = text5 + "noduan='No:',nochang = ' ',liushuihao='" + zidingliushui.Text.Substring(kongge(zidingliushui.Text)) + "',";
                                }
                            }
                            else if (Form1denglu.main.liushuiguize == "riqi")
                            {
                                text5 = text5 + "noduan=' ',nochang = 'No:',liushuihao='" + serialNumberBox.Text + "',";
                            }
                            else
                            {
                                text5 = text5 + "noduan=' ',nochang = 'No:',liushuihao='" + zidingliushui.Text + "',";
                            }
                            if (double.Parse(textBox4.Text) > 0.0)
                            {
                                text5 = text5 + "danjia='" + textBox4.Text + "',";
                            }
                            else
                            {
                                text5 += "danjia=' ',";
                            }
                            if (double.Parse(textBox9.Text) > 0.0)
                            {
                                string[] array12 = new string[]
                                {
                                    text5,
                                    "jinedaxie='",
                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                    "',feiyong='",
                                    double.Parse(textBox9.Text.Trim()).ToString(),
                                    "',"
                                };
                                text5 = string.Concat(array12);
                            }
                            else
                            {
                                text5 += "jinedaxie=' ',feiyong=' ',";
                            }
                            object[] array13 = new object[]
                            {
                                text5,
                                "chehao='",
                                plateNumber.Trim(),
                                "',bilishoufei='",
                                Form1denglu.main.bilishoufei.ToString(),
                                "',pinming='",
                                comboBox2.Text.Trim(),
                                "',",
                                "danwei='",
                                comboBox3.Text.Trim(),
                                "',maozhong='",
                                double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")).ToString(),
                                "',pizhong='",
                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")).ToString(),
                                "',jingzhong='",
                                double.Parse(label23.Text.ToString().Trim().Replace(",", "")).ToString(),
                                "',","maozhongsibang='",
                                maozhongsibangl.Text.Trim(),
                                "',pizhongsibang='",
                                pizhongsibangl.Text.Trim(),
                                "',maozhongshijian='",
                                maozhongshijianl.Text.Trim(),
                                "',pizhongshijian='",
                                pizhongshijianl.Text.Trim(),
                                "',riqi='",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                "',","daxie='",
                                label25.Text.Trim(),
                                "',gongsiname='",
                                this.gongsiname,
                                "',dianhua='",
                                Form1denglu.main.dianhua,
                                "',zhongliang='",
                                zhongliang,
                                "',shijikouliang='",
                                shijikouliang,
                                "',lingkoupinming='",
                                comboBox1.Text.Trim(),
                                "',lingkou='",
                                textBox5.Text.Trim(),
                                "',shizhong='",
                                double.Parse(label38.Text.Trim().Replace(",", "")).ToString(),
                                "' "
                            };
                            text5 = string.Concat(array13);
                            string[] array14;
                            try
                            {
                                if (maozhongshijianl.Text.Trim().Length == 0)
                                {
                                    text5 = text5 + ",chuchangshijian=' ',ruchangshijian='" + pizhongshijianl.Text.Trim() + "'";
                                }
                                else if (pizhongshijianl.Text.Trim().Length == 0)
                                {
                                    text5 = text5 + ",chuchangshijian=' ',ruchangshijian='" + maozhongshijianl.Text.Trim() + "'";
                                }
                                else
                                {
                                    DateTime d = DateTime.Parse(maozhongshijianl.Text.Trim());
                                    DateTime d2 = DateTime.Parse(pizhongshijianl.Text.Trim());
                                    if (d > d2)
                                    {
                                        array14 = new string[]
                                        {
                                            text5,
                                            ",chuchangshijian='",
                                            maozhongshijianl.Text.Trim(),
                                            "',ruchangshijian='",
                                            pizhongshijianl.Text.Trim(),
                                            "'"
                                        };
                                        text5 = string.Concat(array14);
                                    }
                                    else
                                    {
                                        array14 = new string[]
                                        {
                                            text5,
                                            ",chuchangshijian='",
                                            pizhongshijianl.Text.Trim(),
                                            "',ruchangshijian='",
                                            maozhongshijianl.Text.Trim(),
                                            "'"
                                        };
                                        text5 = string.Concat(array14);
                                    }
                                }
                            }
                            catch
                            {
                            }
                            array14 = new string[]
                            {
                                text5,
                                ",chehaoname='",
                                Form1denglu.main.chehaoname,
                                "',pinmingname='",
                                Form1denglu.main.pinmingname,
                                "',danweiname='",
                                Form1denglu.main.danweiname,
                                "',maozhongsibangname='",
                                label3.Text,
                                "',pizhongsibangname='",
                                label4.Text,
                                "',maozhongname='",
                                Form1denglu.main.maozhongname,
                                "',pizhongname='",
                                Form1denglu.main.pizhongname,
                                "',jingzhongname='",
                                Form1denglu.main.jingzhongname,
                                "',shizhongname='",
                                Form1denglu.main.shizhongname,
                                "',bangfeiname='",
                                textBox23.Text,
                                "',mingchengname='",
                                Form1denglu.main.mingchengname,
                                "',danjianame='",
                                Form1denglu.main.danjianame,
                                "',bei1name='",
                                Form1denglu.main.bei1name,
                                "',bei1='",
                                comboBox5.Text,
                                "',bei2='",
                                comboBox6.Text,
                                "',bei2name='",
                                Form1denglu.main.bei2name,
                                "',guige='",
                                comboBox4.Text,
                                "',guigename='",
                                Form1denglu.main.guigename,
                                "',feiyong2='",
                                double.Parse(label39.Text.Trim()).ToString(),
                                "'"
                            };
                            text5 = string.Concat(array14);
                            OleDbConnection oleDbConnection4 = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                oleDbConnection4.Open();
                                OleDbCommand oleDbCommand3 = new OleDbCommand(text5, oleDbConnection4);
                                oleDbCommand3.ExecuteNonQuery();
                                oleDbConnection4.Close();
                            }
                            catch
                            {
                            }
                            finally
                            {
                                oleDbConnection4.Close();
                            }
                            textBox6.ReadOnly = true;
                            textBox7.ReadOnly = true;
                            textBox1.ReadOnly = true;
                            textBox4.ReadOnly = true;
                            textBox12.ReadOnly = true;
                            textBox11.ReadOnly = true;
                            textBox9.ReadOnly = true;
                            textBox8.ReadOnly = true;
                            textBox5.ReadOnly = true;
                            textBox5.BackColor = Color.White;
                            textBox6.BackColor = Color.White;
                            textBox7.BackColor = Color.White;
                            textBox1.BackColor = Color.White;
                            textBox8.BackColor = Color.White;
                            textBox4.BackColor = Color.White;
                            textBox12.BackColor = Color.White;
                            textBox11.BackColor = Color.White;
                            textBox9.BackColor = Color.White;
                            button4.Enabled = false;
                            button5.Enabled = false;
                            button4.BackColor = Color.Transparent;
                            button5.BackColor = Color.Transparent;
                            button6.Enabled = true;
                            button6.Focus();
                            button6.BackColor = Color.PaleGreen;
                            if (Form1denglu.main.shipin == "1")
                            {
                                if (this.maopi == "mz")
                                {
                                    Form1denglu.main.maopibangfei = "mao";
                                    try
                                    {
                                        string text6 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                        string text7 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "mao1.bmp", text7 + "\\" + serialNumberBox.Text + "mao1.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "mao2.bmp", text7 + "\\" + serialNumberBox.Text + "mao2.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "mao3.bmp", text7 + "\\" + serialNumberBox.Text + "mao3.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "mao4.bmp", text7 + "\\" + serialNumberBox.Text + "mao4.bmp", true);
                                    }
                                    catch
                                    {
                                    }
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(serialNumberBox.Text, "mao");
                                }
                                else
                                {
                                    Form1denglu.main.maopibangfei = "pi";
                                    try
                                    {
                                        string text6 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                        string text7 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "pi1.bmp", text7 + "\\" + serialNumberBox.Text + "pi1.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "pi2.bmp", text7 + "\\" + serialNumberBox.Text + "pi2.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "pi3.bmp", text7 + "\\" + serialNumberBox.Text + "pi3.bmp", true);
                                        File.Copy(text6 + "\\" + serialNumberBox.Text + "pi4.bmp", text7 + "\\" + serialNumberBox.Text + "pi4.bmp", true);
                                    }
                                    catch
                                    {
                                    }
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(serialNumberBox.Text, "pi");
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (textBox5.Text.Trim().Length == 0)
                    {
                        textBox5.Text = "0";
                    }
                    if (textBox4.Text.Trim().Length == 0)
                    {
                        textBox4.Text = "0";
                    }
                    if (textBox9.Text.Trim().Length == 0)
                    {
                        textBox9.Text = "0";
                    }
                    if (textBox11.Text.Trim().Length == 0)
                    {
                        textBox11.Text = "0";
                    }
                    if (textBox12.Text.Trim().Length == 0)
                    {
                        textBox12.Text = "0";
                    }
                    if (textBox6.Text.Trim().Length == 0)
                    {
                        textBox6.Text = "0";
                    }
                    if (textBox7.Text.Trim().Length == 0)
                    {
                        textBox7.Text = "0";
                    }
                    OleDbConnection oleDbConnection5 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        if (this.maopi.Equals("mz"))
                        {
                            if (comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                            {
                                MessageBox.Show("请选择" + Form1denglu.main.pinmingname + "！");
                                return;
                            }
                            else if (comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                            {
                                MessageBox.Show("请选择" + Form1denglu.main.danweiname + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongguige == "1" && comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongbei1 == "1" && comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongbei2 == "1" && comboBox6.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongbei3 == "1" && comboBox7.Text.Trim().Length == 0 && Form1denglu.main.bei3bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.bei3name + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongbei4 == "1" && comboBox8.Text.Trim().Length == 0 && Form1denglu.main.bei4bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.bei4name + "！");
                                return;
                            }
                            else if (Form1denglu.main.qiyongbei5 == "1" && comboBox9.Text.Trim().Length == 0 && Form1denglu.main.bei5bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                            {
                                MessageBox.Show("请填写" + Form1denglu.main.bei5name + "！");
                                return;
                            }
                            else
                            {
                                string text8 = "INSERT INTO chengzhong(bei3,bei4,bei5,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                try
                                {
                                    if (this.maoi == 0)
                                    {
                                        this.chanshengliushuihao();
                                        if (textBox5.Text.Trim().Length == 0)
                                        {
                                            textBox5.Text = "0";
                                        }
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            text8 = string.Concat(new object[]
                                            {
                                                text8,
                                                "values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                double.Parse(textBox6.Text.Trim()),
                                                "','",
                                                double.Parse(textBox7.Text.Trim()),
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','",
                                                double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")),
                                                "','0','0','",
                                                maozhongsibangl.Text.Trim(),
                                                "','','",
                                                maozhongshijianl.Text.Trim(),
                                                "','",
                                                maozhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                double.Parse(textBox9.Text.Trim()),
                                                "','0','",
                                                zhongliang,
                                                "','",
                                                shijikouliang,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','0','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text.Trim()),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text.Trim(),
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "')"
                                            });
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            if (Form1denglu.main.gongshikouzhong == "%")
                                            {
                                                text8 = string.Concat(new object[]
                                                {
                                                    text8,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','0','",
                                                    maozhongsibangl.Text.Trim(),
                                                    "','','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','0','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    textBox5.Text.Trim(),
                                                    "','0','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                                            {
                                                text8 = string.Concat(new object[]
                                                {
                                                    text8,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','0','",
                                                    maozhongsibangl.Text.Trim(),
                                                    "','','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','0','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    textBox5.Text.Trim(),
                                                    "','0','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                            else
                                            {
                                                text8 = string.Concat(new object[]
                                                {
                                                    text8,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','0','",
                                                    maozhongsibangl.Text.Trim(),
                                                    "','','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    maozhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','0','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox5.Text.Trim()) * 1000.0,
                                                    "','0','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                        }
                                        OleDbCommand insertCommand = new OleDbCommand(text8, oleDbConnection5);
                                        oleDbConnection5.Open();
                                        insertCommand.ExecuteNonQuery();
                                        oleDbConnection5.Close();
                                        textBox6.ReadOnly = true;
                                        textBox7.ReadOnly = true;
                                        textBox8.ReadOnly = true;
                                        textBox1.ReadOnly = true;
                                        textBox4.ReadOnly = true;
                                        textBox12.ReadOnly = true;
                                        textBox11.ReadOnly = true;
                                        textBox9.ReadOnly = true;
                                        textBox5.ReadOnly = true;
                                        textBox5.BackColor = Color.White;
                                        textBox6.BackColor = Color.White;
                                        textBox7.BackColor = Color.White;
                                        textBox1.BackColor = Color.White;
                                        textBox4.BackColor = Color.White;
                                        textBox8.BackColor = Color.White;
                                        textBox12.BackColor = Color.White;
                                        textBox11.BackColor = Color.White;
                                        textBox9.BackColor = Color.White;
                                        button4.Enabled = false;
                                        button5.Enabled = false;
                                        button4.BackColor = Color.Transparent;
                                        button5.BackColor = Color.Transparent;
                                        button6.Enabled = true;
                                        button6.BackColor = Color.PaleGreen;
                                        if (Form1denglu.main.shipin == "1")
                                        {
                                            try
                                            {
                                                string text9 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                string text10 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                File.Copy(text9 + "\\" + serialNumberBox.Text + "mao1.bmp", text10 + "\\" + serialNumberBox.Text + "mao1.bmp", true);
                                                File.Copy(text9 + "\\" + serialNumberBox.Text + "mao2.bmp", text10 + "\\" + serialNumberBox.Text + "mao2.bmp", true);
                                                File.Copy(text9 + "\\" + serialNumberBox.Text + "mao3.bmp", text10 + "\\" + serialNumberBox.Text + "mao3.bmp", true);
                                                File.Copy(text9 + "\\" + serialNumberBox.Text + "mao4.bmp", text10 + "\\" + serialNumberBox.Text + "mao4.bmp", true);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        this.zidongzhuangtai();
                                    }
                                    else
                                    {
                                        if (Form1denglu.main.chongfu == "2")
                                        {
                                            string text11 = "UPDATE chengzhong set lingkou2='" + double.Parse(textBox2.Text.Trim()) + "',wancheng = '1' where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "' and wancheng = '0'";
                                            OleDbConnection oleDbConnection6 = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                OleDbCommand oleDbCommand4 = new OleDbCommand(text11, oleDbConnection6);
                                                oleDbConnection6.Open();
                                                oleDbCommand4.ExecuteNonQuery();
                                                oleDbConnection6.Close();
                                            }
                                            catch
                                            {
                                            }
                                            finally
                                            {
                                                oleDbConnection6.Close();
                                            }
                                            this.maoi = 0;
                                            this.baocunhanshu();
                                            textBox6.ReadOnly = true;
                                            textBox7.ReadOnly = true;
                                            textBox8.ReadOnly = true;
                                            textBox1.ReadOnly = true;
                                            textBox4.ReadOnly = true;
                                            textBox12.ReadOnly = true;
                                            textBox11.ReadOnly = true;
                                            textBox9.ReadOnly = true;
                                            textBox5.ReadOnly = true;
                                            textBox5.BackColor = Color.White;
                                            textBox6.BackColor = Color.White;
                                            textBox7.BackColor = Color.White;
                                            textBox1.BackColor = Color.White;
                                            textBox8.BackColor = Color.White;
                                            textBox4.BackColor = Color.White;
                                            textBox12.BackColor = Color.White;
                                            textBox11.BackColor = Color.White;
                                            textBox9.BackColor = Color.White;
                                            button4.Enabled = false;
                                            button5.Enabled = false;
                                            button4.BackColor = Color.Transparent;
                                            button5.BackColor = Color.Transparent;
                                            button6.Enabled = true;
                                            button6.BackColor = Color.PaleGreen;
                                            this.gengxinbaocunshijian();
                                            this.zidongzhuangtai();
                                            return;
                                        }
                                        else if (Form1denglu.main.chongfu == "3")
                                        {
                                            string cmdText = "select liushuihao,zidingliushui from chengzhong where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "'and wancheng='0' ";
                                            OleDbConnection oleDbConnection7 = new OleDbConnection(Form1denglu.main.SQL);
                                            OleDbConnection oleDbConnection8 = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                OleDbCommand oleDbCommand5 = new OleDbCommand(cmdText, oleDbConnection7);
                                                oleDbConnection7.Open();
                                                OleDbDataReader oleDbDataReader2 = oleDbCommand5.ExecuteReader();
                                                while (oleDbDataReader2.Read())
                                                {
                                                    serialNumberBox.Text = oleDbDataReader2.GetValue(0).ToString();
                                                    zidingliushui.Text = oleDbDataReader2.GetValue(1).ToString();
                                                }
                                                oleDbDataReader2.Close();
                                                oleDbConnection7.Close();
                                                string[] array15 = new string[]
                                                {
                                                    "UPDATE chengzhong set bei3='",
                                                    comboBox7.Text.Trim(),
                                                    "',bei4='",
                                                    comboBox8.Text.Trim(),
                                                    "',bei5='",
                                                    comboBox9.Text.Trim(),
                                                    "',zidingliushui ='",
                                                    zidingliushui.Text,
                                                    "',diqu = '",
                                                    Form1denglu.main.diqu,
                                                    "',quhao = '",
                                                    Form1denglu.main.quhao,
                                                    "',gongsi = '",
                                                    Form1denglu.main.gongsi,
                                                    "',pizhongyichang = '",
                                                    this.pzyichang,
                                                    "',yichangxinxi = '",
                                                    this.ycxinxi,
                                                    "',"
                                                };
                                                string text12 = string.Concat(array15);
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    object[] array16 = new object[54];
                                                    array16[0] = text12;
                                                    array16[1] = "yuanfa = '";
                                                    int num43 = 2;
                                                    double num6 = double.Parse(textBox6.Text.Trim());
                                                    array16[num43] = num6.ToString();
                                                    array16[3] = "',sunhao= '";
                                                    int num44 = 4;
                                                    num6 = double.Parse(textBox7.Text.Trim());
                                                    array16[num44] = num6.ToString();
                                                    array16[5] = "',lingkou2='";
                                                    int num45 = 6;
                                                    num6 = double.Parse(textBox2.Text.Trim());
                                                    array16[num45] = num6.ToString();
                                                    array16[7] = "',fahuoyuan = '";
                                                    array16[8] = Form1denglu.main.zhibanliushuihao.ToString();
                                                    array16[9] = "',zhenghao='";
                                                    array16[10] = textBox3.Text.Trim();
                                                    array16[11] = "',zhefangxishu='";
                                                    array16[12] = textBox11.Text.Trim();
                                                    array16[13] = "',fangliang='";
                                                    array16[14] = textBox12.Text.Trim();
                                                    array16[15] = "',jinedaxie='";
                                                    array16[16] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                                    array16[17] = "',pinming='";
                                                    array16[18] = comboBox2.Text.Trim();
                                                    array16[19] = "',danwei='";
                                                    array16[20] = comboBox3.Text.Trim();
                                                    array16[21] = "',maozhong='";
                                                    int num46 = 22;
                                                    num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", ""));
                                                    array16[num46] = num6.ToString();
                                                    array16[23] = "',pizhong='0',jingzhong='0',maozhongsibang='";
                                                    array16[24] = maozhongsibangl.Text.Trim();
                                                    array16[25] = "',pizhongsibang=' ',maozhongshijian='";
                                                    array16[26] = maozhongshijianl.Text.Trim();
                                                    array16[27] = "',pizhongshijian='";
                                                    array16[28] = maozhongshijianl.Text.Trim();
                                                    array16[29] = "',riqi='";
                                                    array16[30] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                    array16[31] = "',daxie=' ',feiyong='";
                                                    int num47 = 32;
                                                    num6 = double.Parse(textBox9.Text.Trim());
                                                    array16[num47] = num6.ToString();
                                                    array16[33] = "',zhongliang='";
                                                    array16[34] = zhongliang;
                                                    array16[35] = "',shijikouliang='";
                                                    array16[36] = shijikouliang;
                                                    array16[37] = "',lingkoupinming='";
                                                    array16[38] = comboBox1.Text.Trim();
                                                    array16[39] = "',lingkou='";
                                                    array16[40] = textBox5.Text.Trim();
                                                    array16[41] = "',shizhong='0',danjia='";
                                                    array16[42] = textBox4.Text;
                                                    array16[43] = "',bei1='";
                                                    array16[44] = comboBox5.Text;
                                                    array16[45] = "',feiyong2='";
                                                    int num48 = 46;
                                                    num6 = double.Parse(label39.Text.Trim());
                                                    array16[num48] = num6.ToString();
                                                    array16[47] = "',bei2='";
                                                    array16[48] = comboBox6.Text;
                                                    array16[49] = "',guige='";
                                                    array16[50] = comboBox4.Text;
                                                    array16[51] = "' where liushuihao='";
                                                    array16[52] = serialNumberBox.Text.Trim();
                                                    array16[53] = "'";
                                                    text12 = string.Concat(array16);
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    if (Form1denglu.main.gongshikouzhong == "%")
                                                    {
                                                        object[] array17 = new object[54];
                                                        array17[0] = text12;
                                                        array17[1] = "yuanfa = '";
                                                        int num49 = 2;
                                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                                        array17[num49] = num6.ToString();
                                                        array17[3] = "',sunhao= '";
                                                        int num50 = 4;
                                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                                        array17[num50] = num6.ToString();
                                                        array17[5] = "',lingkou2='";
                                                        int num51 = 6;
                                                        num6 = double.Parse(textBox2.Text.Trim());
                                                        array17[num51] = num6.ToString();
                                                        array17[7] = "',fahuoyuan = '";
                                                        array17[8] = Form1denglu.main.zhibanliushuihao.ToString();
                                                        array17[9] = "',zhenghao='";
                                                        array17[10] = textBox3.Text.Trim();
                                                        array17[11] = "',zhefangxishu='";
                                                        array17[12] = textBox11.Text.Trim();
                                                        array17[13] = "',fangliang='";
                                                        array17[14] = textBox12.Text.Trim();
                                                        array17[15] = "',jinedaxie='";
                                                        array17[16] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                                        array17[17] = "',pinming='";
                                                        array17[18] = comboBox2.Text.Trim();
                                                        array17[19] = "',danwei='";
                                                        array17[20] = comboBox3.Text.Trim();
                                                        array17[21] = "',maozhong='";
                                                        int num52 = 22;
                                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                                        array17[num52] = num6.ToString();
                                                        array17[23] = "',pizhong='0',jingzhong='0',maozhongsibang='";
                                                        array17[24] = maozhongsibangl.Text.Trim();
                                                        array17[25] = "',pizhongsibang=' ',maozhongshijian='";
                                                        array17[26] = maozhongshijianl.Text.Trim();
                                                        array17[27] = "',pizhongshijian='";
                                                        array17[28] = maozhongshijianl.Text.Trim();
                                                        array17[29] = "',riqi='";
                                                        array17[30] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                        array17[31] = "',daxie=' ',feiyong='";
                                                        int num53 = 32;
                                                        num6 = double.Parse(textBox9.Text.Trim());
                                                        array17[num53] = num6.ToString();
                                                        array17[33] = "',zhongliang='";
                                                        array17[34] = zhongliang;
                                                        array17[35] = "',shijikouliang='";
                                                        int num54 = 36;
                                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                                        array17[num54] = num6.ToString();
                                                        array17[37] = "',lingkoupinming='";
                                                        array17[38] = comboBox1.Text.Trim();
                                                        array17[39] = "',lingkou='";
                                                        array17[40] = textBox5.Text.Trim();
                                                        array17[41] = "',shizhong='0',danjia='";
                                                        array17[42] = textBox4.Text;
                                                        array17[43] = "',bei1='";
                                                        array17[44] = comboBox5.Text;
                                                        array17[45] = "',feiyong2='";
                                                        int num55 = 46;
                                                        num6 = double.Parse(label39.Text.Trim());
                                                        array17[num55] = num6.ToString();
                                                        array17[47] = "',bei2='";
                                                        array17[48] = comboBox6.Text;
                                                        array17[49] = "',guige='";
                                                        array17[50] = comboBox4.Text;
                                                        array17[51] = "' where liushuihao='";
                                                        array17[52] = serialNumberBox.Text.Trim();
                                                        array17[53] = "'";
                                                        text12 = string.Concat(array17);
                                                    }
                                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                                    {
                                                        object[] array18 = new object[54];
                                                        array18[0] = text12;
                                                        array18[1] = "yuanfa = '";
                                                        int num56 = 2;
                                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                                        array18[num56] = num6.ToString();
                                                        array18[3] = "',sunhao= '";
                                                        int num57 = 4;
                                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                                        array18[num57] = num6.ToString();
                                                        array18[5] = "',lingkou2='";
                                                        int num58 = 6;
                                                        num6 = double.Parse(textBox2.Text.Trim());
                                                        array18[num58] = num6.ToString();
                                                        array18[7] = "',fahuoyuan = '";
                                                        array18[8] = Form1denglu.main.zhibanliushuihao.ToString();
                                                        array18[9] = "',zhenghao='";
                                                        array18[10] = textBox3.Text.Trim();
                                                        array18[11] = "',zhefangxishu='";
                                                        array18[12] = textBox11.Text.Trim();
                                                        array18[13] = "',fangliang='";
                                                        array18[14] = textBox12.Text.Trim();
                                                        array18[15] = "',jinedaxie='";
                                                        array18[16] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                                        array18[17] = "',pinming='";
                                                        array18[18] = comboBox2.Text.Trim();
                                                        array18[19] = "',danwei='";
                                                        array18[20] = comboBox3.Text.Trim();
                                                        array18[21] = "',maozhong='";
                                                        int num59 = 22;
                                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                                        array18[num59] = num6.ToString();
                                                        array18[23] = "',pizhong='0',jingzhong='0',maozhongsibang='";
                                                        array18[24] = maozhongsibangl.Text.Trim();
                                                        array18[25] = "',pizhongsibang=' ',maozhongshijian='";
                                                        array18[26] = maozhongshijianl.Text.Trim();
                                                        array18[27] = "',pizhongshijian='";
                                                        array18[28] = maozhongshijianl.Text.Trim();
                                                        array18[29] = "',riqi='";
                                                        array18[30] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                        array18[31] = "',daxie=' ',feiyong='";
                                                        int num60 = 32;
                                                        num6 = double.Parse(textBox9.Text.Trim());
                                                        array18[num60] = num6.ToString();
                                                        array18[33] = "',zhongliang='";
                                                        array18[34] = zhongliang;
                                                        array18[35] = "',shijikouliang='";
                                                        int num61 = 36;
                                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                                        array18[num61] = num6.ToString();
                                                        array18[37] = "',lingkoupinming='";
                                                        array18[38] = comboBox1.Text.Trim();
                                                        array18[39] = "',lingkou='";
                                                        array18[40] = textBox5.Text.Trim();
                                                        array18[41] = "',shizhong='0',danjia='";
                                                        array18[42] = textBox4.Text;
                                                        array18[43] = "',bei1='";
                                                        array18[44] = comboBox5.Text;
                                                        array18[45] = "',feiyong2='";
                                                        int num62 = 46;
                                                        num6 = double.Parse(label39.Text.Trim());
                                                        array18[num62] = num6.ToString();
                                                        array18[47] = "',bei2='";
                                                        array18[48] = comboBox6.Text;
                                                        array18[49] = "',guige='";
                                                        array18[50] = comboBox4.Text;
                                                        array18[51] = "' where liushuihao='";
                                                        array18[52] = serialNumberBox.Text.Trim();
                                                        array18[53] = "'";
                                                        text12 = string.Concat(array18);
                                                    }
                                                    else
                                                    {
                                                        object[] array19 = new object[54];
                                                        array19[0] = text12;
                                                        array19[1] = "yuanfa = '";
                                                        int num63 = 2;
                                                        double num6 = double.Parse(textBox6.Text.Trim()) * 1000.0;
                                                        array19[num63] = num6.ToString();
                                                        array19[3] = "',sunhao= '";
                                                        int num64 = 4;
                                                        num6 = double.Parse(textBox7.Text.Trim()) * 1000.0;
                                                        array19[num64] = num6.ToString();
                                                        array19[5] = "',lingkou2='";
                                                        int num65 = 6;
                                                        num6 = double.Parse(textBox2.Text.Trim());
                                                        array19[num65] = num6.ToString();
                                                        array19[7] = "',fahuoyuan = '";
                                                        array19[8] = Form1denglu.main.zhibanliushuihao.ToString();
                                                        array19[9] = "',zhenghao='";
                                                        array19[10] = textBox3.Text.Trim();
                                                        array19[11] = "',zhefangxishu='";
                                                        array19[12] = textBox11.Text.Trim();
                                                        array19[13] = "',fangliang='";
                                                        array19[14] = textBox12.Text.Trim();
                                                        array19[15] = "',jinedaxie='";
                                                        array19[16] = JinDaxie.ConvertSum(textBox9.Text.Trim());
                                                        array19[17] = "',pinming='";
                                                        array19[18] = comboBox2.Text.Trim();
                                                        array19[19] = "',danwei='";
                                                        array19[20] = comboBox3.Text.Trim();
                                                        array19[21] = "',maozhong='";
                                                        int num66 = 22;
                                                        num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0;
                                                        array19[num66] = num6.ToString();
                                                        array19[23] = "',pizhong='0',jingzhong='0',maozhongsibang='";
                                                        array19[24] = maozhongsibangl.Text.Trim();
                                                        array19[25] = "',pizhongsibang=' ',maozhongshijian='";
                                                        array19[26] = maozhongshijianl.Text.Trim();
                                                        array19[27] = "',pizhongshijian='";
                                                        array19[28] = maozhongshijianl.Text.Trim();
                                                        array19[29] = "',riqi='";
                                                        array19[30] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                        array19[31] = "',daxie=' ',feiyong='";
                                                        int num67 = 32;
                                                        num6 = double.Parse(textBox9.Text.Trim());
                                                        array19[num67] = num6.ToString();
                                                        array19[33] = "',zhongliang='";
                                                        array19[34] = zhongliang;
                                                        array19[35] = "',shijikouliang='";
                                                        int num68 = 36;
                                                        num6 = double.Parse(shijikouliang.Trim()) * 1000.0;
                                                        array19[num68] = num6.ToString();
                                                        array19[37] = "',lingkoupinming='";
                                                        array19[38] = comboBox1.Text.Trim();
                                                        array19[39] = "',lingkou='";
                                                        int num69 = 40;
                                                        num6 = double.Parse(textBox5.Text.Trim()) * 1000.0;
                                                        array19[num69] = num6.ToString();
                                                        array19[41] = "',shizhong='0',danjia='";
                                                        array19[42] = textBox4.Text;
                                                        array19[43] = "',bei1='";
                                                        array19[44] = comboBox5.Text;
                                                        array19[45] = "',feiyong2='";
                                                        int num70 = 46;
                                                        num6 = double.Parse(label39.Text.Trim());
                                                        array19[num70] = num6.ToString();
                                                        array19[47] = "',bei2='";
                                                        array19[48] = comboBox6.Text;
                                                        array19[49] = "',guige='";
                                                        array19[50] = comboBox4.Text;
                                                        array19[51] = "' where liushuihao='";
                                                        array19[52] = serialNumberBox.Text.Trim();
                                                        array19[53] = "'";
                                                        text12 = string.Concat(array19);
                                                    }
                                                }
                                                OleDbCommand updateCommand = new OleDbCommand(text12, oleDbConnection8);
                                                oleDbConnection8.Open();
                                                updateCommand.ExecuteNonQuery();
                                                oleDbConnection8.Close();
                                            }
                                            catch
                                            {
                                            }
                                            finally
                                            {
                                                oleDbConnection7.Close();
                                                oleDbConnection8.Close();
                                            }
                                            textBox6.ReadOnly = true;
                                            textBox7.ReadOnly = true;
                                            textBox1.ReadOnly = true;
                                            textBox8.ReadOnly = true;
                                            textBox4.ReadOnly = true;
                                            textBox12.ReadOnly = true;
                                            textBox11.ReadOnly = true;
                                            textBox9.ReadOnly = true;
                                            textBox5.ReadOnly = true;
                                            textBox5.BackColor = Color.White;
                                            textBox6.BackColor = Color.White;
                                            textBox7.BackColor = Color.White;
                                            textBox1.BackColor = Color.White;
                                            textBox8.BackColor = Color.White;
                                            textBox4.BackColor = Color.White;
                                            textBox12.BackColor = Color.White;
                                            textBox11.BackColor = Color.White;
                                            textBox9.BackColor = Color.White;
                                            button4.Enabled = false;
                                            button5.Enabled = false;
                                            button4.BackColor = Color.Transparent;
                                            button5.BackColor = Color.Transparent;
                                            button6.Enabled = true;
                                            button6.BackColor = Color.PaleGreen;
                                            this.gengxinbaocunshijian();
                                            this.zidongzhuangtai();
                                        }
                                        else if (Form1denglu.main.chongfu == "1")
                                        {
                                            string cmdText2 = "DELETE FROM chengzhong where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "' and wancheng='0'";
                                            OleDbConnection oleDbConnection9 = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                OleDbCommand oleDbCommand6 = new OleDbCommand(cmdText2, oleDbConnection9);
                                                oleDbConnection9.Open();
                                                oleDbCommand6.ExecuteNonQuery();
                                                oleDbConnection9.Close();
                                            }
                                            catch
                                            {
                                            }
                                            finally
                                            {
                                                oleDbConnection9.Close();
                                            }
                                            this.maoi = 0;
                                            this.baocunhanshu();
                                            textBox6.ReadOnly = true;
                                            textBox7.ReadOnly = true;
                                            textBox1.ReadOnly = true;
                                            textBox8.ReadOnly = true;
                                            textBox4.ReadOnly = true;
                                            textBox12.ReadOnly = true;
                                            textBox11.ReadOnly = true;
                                            textBox9.ReadOnly = true;
                                            textBox5.ReadOnly = true;
                                            textBox5.BackColor = Color.White;
                                            textBox6.BackColor = Color.White;
                                            textBox7.BackColor = Color.White;
                                            textBox1.BackColor = Color.White;
                                            textBox8.BackColor = Color.White;
                                            textBox4.BackColor = Color.White;
                                            textBox12.BackColor = Color.White;
                                            textBox11.BackColor = Color.White;
                                            textBox9.BackColor = Color.White;
                                            button4.Enabled = false;
                                            button5.Enabled = false;
                                            button4.BackColor = Color.Transparent;
                                            button5.BackColor = Color.Transparent;
                                            button6.Enabled = true;
                                            button6.BackColor = Color.PaleGreen;
                                            this.zidongzhuangtai();
                                            return;
                                        }
                                        if (Form1denglu.main.chongfu != "4" && Form1denglu.main.shipin == "1")
                                        {
                                            try
                                            {
                                                Form1denglu.main.qingchutupian();
                                                string text13 = "";
                                                if (Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库"))
                                                {
                                                    text13 = Application.StartupPath + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                }
                                                else
                                                {
                                                    text13 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                }
                                                string text14 = text13 + "\\" + serialNumberBox.Text.Trim() + "mao1.bmp";
                                                string text15 = text13 + "\\" + serialNumberBox.Text.Trim() + "mao2.bmp";
                                                string text16 = text13 + "\\" + serialNumberBox.Text.Trim() + "mao3.bmp";
                                                string text17 = text13 + "\\" + serialNumberBox.Text.Trim() + "mao4.bmp";
                                                if (File.Exists(text14))
                                                {
                                                    File.Delete(text14);
                                                }
                                                if (File.Exists(text15))
                                                {
                                                    File.Delete(text15);
                                                }
                                                if (File.Exists(text16))
                                                {
                                                    File.Delete(text16);
                                                }
                                                if (File.Exists(text17))
                                                {
                                                    File.Delete(text17);
                                                }
                                                try
                                                {
                                                    string text18 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                    string text19 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                    File.Copy(text18 + "\\" + serialNumberBox.Text + "mao1.bmp", text19 + "\\" + serialNumberBox.Text + "mao1.bmp", true);
                                                    File.Copy(text18 + "\\" + serialNumberBox.Text + "mao2.bmp", text19 + "\\" + serialNumberBox.Text + "mao2.bmp", true);
                                                    File.Copy(text18 + "\\" + serialNumberBox.Text + "mao3.bmp", text19 + "\\" + serialNumberBox.Text + "mao3.bmp", true);
                                                    File.Copy(text18 + "\\" + serialNumberBox.Text + "mao4.bmp", text19 + "\\" + serialNumberBox.Text + "mao4.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    if (Form1denglu.main.chongfu != "4")
                                    {
                                        Form1denglu.main.taoda = "0";
                                        double num71 = this.dayincishu + 1.0;
                                        string[] array20 = new string[9];
                                        array20[0] = "UPDATE  ";
                                        array20[1] = Form1denglu.main.emplianwang;
                                        array20[2] = " set bei3='";
                                        array20[3] = comboBox7.Text.Trim();
                                        array20[4] = "',bei4='";
                                        array20[5] = comboBox8.Text.Trim();
                                        array20[6] = "',bei5='";
                                        array20[7] = comboBox9.Text.Trim();
                                        array20[8] = "',";
                                        string text20 = string.Concat(array20);
                                        if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                                        {
                                            text20 = text20 + "kouliangname = '" + comboBox1.Text + "',";
                                        }
                                        else
                                        {
                                            text20 = text20 + "kouliangname = '" + Form1denglu.main.kouliangname + "',";
                                        }
                                        string[] array21 = new string[]
                                        {
                                            text20,
                                            "zidingliushui ='",
                                            zidingliushui.Text,
                                            "',diqu = '",
                                            Form1denglu.main.diqu,
                                            "',quhao = '",
                                            Form1denglu.main.quhao,
                                            "',gongsi = '",
                                            Form1denglu.main.gongsi,
                                            "',yichangxinxi = '",
                                            this.ycxinxi,
                                            "',"
                                        };
                                        text20 = string.Concat(array21);
                                        array21 = new string[]
                                        {
                                            text20,
                                            "yuanfa = '",
                                            textBox6.Text.Trim(),
                                            "',sunhao = '",
                                            textBox7.Text.Trim(),
                                            "',"
                                        };
                                        text20 = string.Concat(array21);
                                        array21 = new string[]
                                        {
                                            text20,
                                            "yuanfaname = '",
                                            Form1denglu.main.yuanfaname,
                                            "',sunhaoname = '",
                                            Form1denglu.main.sunhaoname,
                                            "',"
                                        };
                                        text20 = string.Concat(array21);
                                        if (Form1denglu.main.liushuiyangshi != "1")
                                        {
                                            if (Form1denglu.main.liushuiguize == "riqi")
                                            {
                                                text20 = text20 + "noduan='No:',nochang = ' ',liushuihao='" + serialNumberBox.Text.Substring(kongge(serialNumberBox.Text)) + "',";
                                            }
                                            else
                                            {
                                                text20 = text20 + "noduan='No:',nochang = ' ',liushuihao='" + zidingliushui.Text.Substring(kongge(zidingliushui.Text)) + "',";
                                            }
                                        }
                                        else if (Form1denglu.main.liushuiguize == "riqi")
                                        {
                                            text20 = text20 + "noduan=' ',nochang = 'No:',liushuihao='" + serialNumberBox.Text + "',";
                                        }
                                        else
                                        {
                                            text20 = text20 + "noduan=' ',nochang = 'No:',liushuihao='" + zidingliushui.Text + "',";
                                        }
                                        if (double.Parse(textBox4.Text) > 0.0)
                                        {
                                            text20 = text20 + "danjia='" + textBox4.Text + "',";
                                        }
                                        else
                                        {
                                            text20 += "danjia=' ',";
                                        }
                                        if (double.Parse(textBox9.Text) > 0.0)
                                        {
                                            string[] array22 = new string[]
                                            {
                                                text20,
                                                "jinedaxie='",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "',feiyong='",
                                                double.Parse(textBox9.Text.Trim()).ToString(),
                                                "',"
                                            };
                                            text20 = string.Concat(array22);
                                        }
                                        else
                                        {
                                            text20 += "jinedaxie=' ',feiyong=' ',";
                                        }
                                        object[] array23 = new object[40];
                                        array23[0] = text20;
                                        array23[1] = "lingkou2='";
                                        array23[2] = textBox2.Text.Trim();
                                        array23[3] = "',zhefangxishu='";
                                        array23[4] = textBox11.Text.Trim();
                                        array23[5] = "',fangliang='";
                                        array23[6] = textBox12.Text.Trim();
                                        array23[7] = "',dayincishu='";
                                        array23[8] = num71.ToString();
                                        array23[9] = "',kgdun='";
                                        array23[10] = Form1denglu.main.kgdun;
                                        array23[11] = "',chehao='";
                                        array23[12] = plateNumber.Trim();
                                        array23[13] = "',pinming='";
                                        array23[14] = comboBox2.Text.Trim();
                                        array23[15] = "',danwei='";
                                        array23[16] = comboBox3.Text.Trim();
                                        array23[17] = "',bilishoufei='";
                                        array23[18] = Form1denglu.main.bilishoufei.ToString();
                                        array23[19] = "',maozhong='";
                                        int num72 = 20;
                                        double num6 = double.Parse(textBox8.Text.ToString().Trim().Replace(",", ""));
                                        array23[num72] = num6.ToString();
                                        array23[21] = "',pizhong='0',jingzhong='0',maozhongsibang='";
                                        array23[22] = maozhongsibangl.Text.Trim();
                                        array23[23] = "',pizhongsibang=' ',maozhongshijian='";
                                        array23[24] = maozhongshijianl.Text.Trim();
                                        array23[25] = "',pizhongshijian=' ',riqi='";
                                        array23[26] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        array23[27] = "',daxie=' ',gongsiname='";
                                        array23[28] = this.gongsiname;
                                        array23[29] = "',dianhua='";
                                        array23[30] = Form1denglu.main.dianhua;
                                        array23[31] = "',zhongliang='";
                                        array23[32] = zhongliang;
                                        array23[33] = "',shijikouliang='";
                                        array23[34] = shijikouliang;
                                        array23[35] = "',lingkoupinming='";
                                        array23[36] = comboBox1.Text.Trim();
                                        array23[37] = "',lingkou='";
                                        array23[38] = textBox5.Text.Trim();
                                        array23[39] = "',shizhong='0' ";
                                        text20 = string.Concat(array23);
                                        try
                                        {
                                            if (maozhongshijianl.Text.Trim().Length == 0)
                                            {
                                                text20 = text20 + ",chuchangshijian=' ',ruchangshijian='" + pizhongshijianl.Text.Trim() + "'";
                                            }
                                            else if (pizhongshijianl.Text.Trim().Length == 0)
                                            {
                                                text20 = text20 + ",chuchangshijian=' ',ruchangshijian='" + maozhongshijianl.Text.Trim() + "'";
                                            }
                                            else
                                            {
                                                DateTime d3 = DateTime.Parse(maozhongshijianl.Text.Trim());
                                                DateTime d4 = DateTime.Parse(pizhongshijianl.Text.Trim());
                                                if (d3 > d4)
                                                {
                                                    string[] array24 = new string[]
                                                    {
                                                        text20,
                                                        ",chuchangshijian='",
                                                        maozhongshijianl.Text.Trim(),
                                                        "',ruchangshijian='",
                                                        pizhongshijianl.Text.Trim(),
                                                        "'"
                                                    };
                                                    text20 = string.Concat(array24);
                                                }
                                                else
                                                {
                                                    string[] array24 = new string[]
                                                    {
                                                        text20,
                                                        ",chuchangshijian='",
                                                        pizhongshijianl.Text.Trim(),
                                                        "',ruchangshijian='",
                                                        maozhongshijianl.Text.Trim(),
                                                        "'"
                                                    };
                                                    text20 = string.Concat(array24);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        string[] array25 = new string[]
                                        {
                                            text20,
                                            ",chehaoname='",
                                            Form1denglu.main.chehaoname,
                                            "',pinmingname='",
                                            Form1denglu.main.pinmingname,
                                            "',danweiname='",
                                            Form1denglu.main.danweiname,
                                            "',maozhongsibangname='",
                                            label3.Text,
                                            "',pizhongsibangname='",
                                            label4.Text,
                                            "',maozhongname='",
                                            Form1denglu.main.maozhongname,
                                            "',pizhongname='",
                                            Form1denglu.main.pizhongname,
                                            "',jingzhongname='",
                                            Form1denglu.main.jingzhongname,
                                            "',shizhongname='",
                                            Form1denglu.main.shizhongname,
                                            "',bangfeiname='",
                                            textBox23.Text,
                                            "',mingchengname='",
                                            Form1denglu.main.mingchengname,
                                            "',danjianame='",
                                            Form1denglu.main.danjianame,
                                            "',bei1name='",
                                            Form1denglu.main.bei1name,
                                            "',bei1='",
                                            comboBox5.Text,
                                            "'"
                                        };
                                        text20 = string.Concat(array25);
                                        string[] array26 = new string[]
                                        {
                                            text20,
                                            ",feiyong2='",
                                            double.Parse(label39.Text).ToString(),
                                            "',bei2='",
                                            comboBox6.Text,
                                            "',bei2name='",
                                            Form1denglu.main.bei2name,
                                            "',guige='",
                                            comboBox4.Text.Trim(),
                                            "',guigename='",
                                            Form1denglu.main.guigename,
                                            "'"
                                        };
                                        text20 = string.Concat(array26);
                                        OleDbConnection oleDbConnection10 = new OleDbConnection(Form1denglu.main.SQL);
                                        try
                                        {
                                            oleDbConnection10.Open();
                                            OleDbCommand oleDbCommand7 = new OleDbCommand(text20, oleDbConnection10);
                                            oleDbCommand7.ExecuteNonQuery();
                                            oleDbConnection10.Close();
                                        }
                                        catch
                                        {
                                        }
                                        finally
                                        {
                                            oleDbConnection10.Close();
                                        }
                                        Form1denglu.main.maopibangfei = "mao";
                                    }
                                }
                                catch
                                {
                                }
                                if (Form1denglu.main.shipin == "1")
                                {
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(serialNumberBox.Text.Trim(), "mao");
                                }
                            }
                        }
                        else if (this.maopi.Equals("pz"))
                        {
                            Form1denglu.main.taoda = "2";
                            if (this.pii == 0)
                            {
                                OleDbConnection oleDbConnection11 = new OleDbConnection(Form1denglu.main.SQL);
                                string cmdText3 = "select count(*) from chengzhong where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "' and wancheng='3' ";
                                OleDbCommand oleDbCommand8 = new OleDbCommand(cmdText3, oleDbConnection11);
                                oleDbConnection11.Open();
                                int num73 = (int)oleDbCommand8.ExecuteScalar();
                                oleDbConnection11.Close();
                                if (num73 == 0)
                                {
                                    string text21 = "INSERT INTO chengzhong(bei3,bei4,bei5,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,feiyong,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                    this.chanshengliushuihao();
                                    if (textBox5.Text.Trim().Length == 0)
                                    {
                                        textBox5.Text = "0";
                                    }
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        text21 = string.Concat(new object[]
                                        {
                                            text21,
                                            "values('",
                                            comboBox7.Text.Trim(),
                                            "','",
                                            comboBox8.Text.Trim(),
                                            "','",
                                            comboBox9.Text.Trim(),
                                            "','",
                                            double.Parse(textBox6.Text.Trim()),
                                            "','",
                                            double.Parse(textBox7.Text.Trim()),
                                            "','",
                                            double.Parse(textBox2.Text.Trim()),
                                            "','",
                                            serialNumberBox.Text.Trim(),
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            comboBox2.Text.Trim(),
                                            "','",
                                            comboBox3.Text.Trim(),
                                            "','0','",
                                            double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")),
                                            "','0','','",
                                            pizhongsibangl.Text.Trim(),
                                            "','",
                                            pizhongshijianl.Text.Trim(),
                                            "','",
                                            pizhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            textBox11.Text.Trim(),
                                            "','",
                                            textBox12.Text.Trim(),
                                            "','",
                                            zhongliang,
                                            "','",
                                            shijikouliang,
                                            "','",
                                            comboBox1.Text.Trim(),
                                            "','",
                                            textBox5.Text.Trim(),
                                            "','0','2','",
                                            textBox4.Text,
                                            "','",
                                            comboBox5.Text,
                                            "','",
                                            double.Parse(label39.Text.Trim()),
                                            "','",
                                            comboBox6.Text,
                                            "','",
                                            comboBox4.Text.Trim(),
                                            "','",
                                            JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                            "','",
                                            textBox3.Text.Trim(),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "'"
                                        });
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            text21 = string.Concat(new object[]
                                            {
                                                text21,
                                                "values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','0','2','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text.Trim()),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text.Trim(),
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "'"
                                            });
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            text21 = string.Concat(new object[]
                                            {
                                                text21,
                                                "values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','0','2','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text.Trim()),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text.Trim(),
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "'"
                                            });
                                        }
                                        else
                                        {
                                            text21 = string.Concat(new object[]
                                            {
                                                text21,
                                                "values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                zhongliang,
                                                "','",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                double.Parse(textBox5.Text.Trim()) * 1000.0,
                                                "','0','2','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text.Trim()),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text.Trim(),
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "'"
                                            });
                                        }
                                    }
                                    if (Form1denglu.main.zongzhongshoufei == "1" && (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0"))
                                    {
                                        if (this.maopi == "pz")
                                        {
                                            Form1denglu.main.shimaoshipi = "pishoufei";
                                            text21 = string.Concat(new string[]
                                            {
                                                text21,
                                                ",'0','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "')"
                                            });
                                        }
                                        else
                                        {
                                            text21 += ",'";
                                            double num6 = double.Parse(textBox9.Text.Trim());
                                            text21 = text21 + num6.ToString() + "','" + zidingliushui.Text + "','" + Form1denglu.main.diqu + "','" + Form1denglu.main.quhao + "','" + Form1denglu.main.gongsi + "','" + this.pzyichang + "','" + this.ycxinxi + "')";
                                        }
                                    }
                                    else
                                    {
                                        text21 += ",'";
                                        double num6 = double.Parse(textBox9.Text.Trim());
                                        text21 = text21 + num6.ToString() + "','" + zidingliushui.Text + "','" + Form1denglu.main.diqu + "','" + Form1denglu.main.quhao + "','" + Form1denglu.main.gongsi + "','" + this.pzyichang + "','" + this.ycxinxi + "')";
                                    }
                                    OleDbConnection oleDbConnection12 = new OleDbConnection(Form1denglu.main.SQL);
                                    OleDbCommand oleDbCommand9 = new OleDbCommand(text21, oleDbConnection12);
                                    oleDbConnection12.Open();
                                    oleDbCommand9.ExecuteNonQuery();
                                    oleDbConnection12.Close();
                                    textBox6.ReadOnly = true;
                                    textBox7.ReadOnly = true;
                                    textBox1.ReadOnly = true;
                                    textBox8.ReadOnly = true;
                                    textBox4.ReadOnly = true;
                                    textBox12.ReadOnly = true;
                                    textBox11.ReadOnly = true;
                                    textBox9.ReadOnly = true;
                                    textBox5.ReadOnly = true;
                                    textBox5.BackColor = Color.White;
                                    textBox6.BackColor = Color.White;
                                    textBox7.BackColor = Color.White;
                                    textBox1.BackColor = Color.White;
                                    textBox8.BackColor = Color.White;
                                    textBox4.BackColor = Color.White;
                                    textBox12.BackColor = Color.White;
                                    textBox11.BackColor = Color.White;
                                    textBox9.BackColor = Color.White;
                                    button4.Enabled = false;
                                    button5.Enabled = false;
                                    button4.BackColor = Color.Transparent;
                                    button5.BackColor = Color.Transparent;
                                    button6.Enabled = true;
                                    button6.BackColor = Color.PaleGreen;
                                    if (Form1denglu.main.shipin == "1")
                                    {
                                        try
                                        {
                                            string text22 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                            string text23 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                            File.Copy(text22 + "\\" + serialNumberBox.Text + "pi1.bmp", text23 + "\\" + serialNumberBox.Text + "pi1.bmp", true);
                                            File.Copy(text22 + "\\" + serialNumberBox.Text + "pi2.bmp", text23 + "\\" + serialNumberBox.Text + "pi2.bmp", true);
                                            File.Copy(text22 + "\\" + serialNumberBox.Text + "pi3.bmp", text23 + "\\" + serialNumberBox.Text + "pi3.bmp", true);
                                            File.Copy(text22 + "\\" + serialNumberBox.Text + "pi4.bmp", text23 + "\\" + serialNumberBox.Text + "pi4.bmp", true);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    this.zidongzhuangtai();
                                }
                                else
                                {
                                    string[] array27 = new string[]
                                    {
                                        "该车号已经预置了",
                                        Form1denglu.main.pizhongname,
                                        "！你是否要继续 称",
                                        Form1denglu.main.pizhongname,
                                        ""
                                    };
                                    if (MessageBox.Show(string.Concat(array27), "警告！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                    {
                                        this.chanshengliushuihao();
                                        if (textBox5.Text.Trim().Length == 0)
                                        {
                                            textBox5.Text = "0";
                                        }
                                        string text24 = "INSERT INTO chengzhong(bei3,bei4,bei5,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            text24 = string.Concat(new object[]
                                            {
                                                text24,
                                                "values('",
                                                comboBox7.Text.Trim(),
                                                "','",
                                                comboBox8.Text.Trim(),
                                                "','",
                                                comboBox9.Text.Trim(),
                                                "','",
                                                double.Parse(textBox6.Text.Trim()),
                                                "','",
                                                double.Parse(textBox7.Text.Trim()),
                                                "','",
                                                double.Parse(textBox2.Text.Trim()),
                                                "','",
                                                serialNumberBox.Text.Trim(),
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                comboBox2.Text.Trim(),
                                                "','",
                                                comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")),
                                                "','0','','",
                                                pizhongsibangl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                textBox11.Text.Trim(),
                                                "','",
                                                textBox12.Text.Trim(),
                                                "','",
                                                double.Parse(textBox9.Text.Trim()),
                                                "','",
                                                zhongliang,
                                                "','",
                                                shijikouliang,
                                                "','",
                                                comboBox1.Text.Trim(),
                                                "','",
                                                textBox5.Text.Trim(),
                                                "','0','2','",
                                                textBox4.Text,
                                                "','",
                                                comboBox5.Text,
                                                "','",
                                                double.Parse(label39.Text.Trim()),
                                                "','",
                                                comboBox6.Text,
                                                "','",
                                                comboBox4.Text.Trim(),
                                                "','",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "','",
                                                textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "','",
                                                zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "')"
                                            });
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            if (Form1denglu.main.gongshikouzhong == "%")
                                            {
                                                text24 = string.Concat(new object[]
                                                {
                                                    text24,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','0','",
                                                    double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','','",
                                                    pizhongsibangl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    textBox5.Text.Trim(),
                                                    "','0','2','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                                            {
                                                text24 = string.Concat(new object[]
                                                {
                                                    text24,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','0','",
                                                    double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','','",
                                                    pizhongsibangl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    textBox5.Text.Trim(),
                                                    "','0','2','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                            else
                                            {
                                                text24 = string.Concat(new object[]
                                                {
                                                    text24,
                                                    "values('",
                                                    comboBox7.Text.Trim(),
                                                    "','",
                                                    comboBox8.Text.Trim(),
                                                    "','",
                                                    comboBox9.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                    "','",
                                                    double.Parse(textBox2.Text.Trim()),
                                                    "','",
                                                    serialNumberBox.Text.Trim(),
                                                    "','",
                                                    plateNumber.Trim(),
                                                    "','",
                                                    comboBox2.Text.Trim(),
                                                    "','",
                                                    comboBox3.Text.Trim(),
                                                    "','0','",
                                                    double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "','0','','",
                                                    pizhongsibangl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    pizhongshijianl.Text.Trim(),
                                                    "','",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "','零','",
                                                    textBox11.Text.Trim(),
                                                    "','",
                                                    textBox12.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox9.Text.Trim()),
                                                    "','",
                                                    zhongliang,
                                                    "','",
                                                    double.Parse(shijikouliang.Trim()) * 1000.0,
                                                    "','",
                                                    comboBox1.Text.Trim(),
                                                    "','",
                                                    double.Parse(textBox5.Text.Trim()) * 1000.0,
                                                    "','0','2','",
                                                    textBox4.Text,
                                                    "','",
                                                    comboBox5.Text,
                                                    "','",
                                                    double.Parse(label39.Text.Trim()),
                                                    "','",
                                                    comboBox6.Text,
                                                    "','",
                                                    comboBox4.Text.Trim(),
                                                    "','",
                                                    JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                    "','",
                                                    textBox3.Text.Trim(),
                                                    "','",
                                                    Form1denglu.main.zhibanliushuihao,
                                                    "','",
                                                    zidingliushui.Text,
                                                    "','",
                                                    Form1denglu.main.diqu,
                                                    "','",
                                                    Form1denglu.main.quhao,
                                                    "','",
                                                    Form1denglu.main.gongsi,
                                                    "','",
                                                    this.pzyichang,
                                                    "','",
                                                    this.ycxinxi,
                                                    "')"
                                                });
                                            }
                                        }
                                        OleDbConnection oleDbConnection13 = new OleDbConnection(Form1denglu.main.SQL);
                                        OleDbCommand oleDbCommand10 = new OleDbCommand(text24, oleDbConnection13);
                                        oleDbConnection13.Open();
                                        oleDbCommand10.ExecuteNonQuery();
                                        oleDbConnection13.Close();
                                        textBox6.ReadOnly = true;
                                        textBox7.ReadOnly = true;
                                        textBox1.ReadOnly = true;
                                        textBox8.ReadOnly = true;
                                        textBox4.ReadOnly = true;
                                        textBox12.ReadOnly = true;
                                        textBox11.ReadOnly = true;
                                        textBox9.ReadOnly = true;
                                        textBox5.ReadOnly = true;
                                        textBox5.BackColor = Color.White;
                                        textBox6.BackColor = Color.White;
                                        textBox7.BackColor = Color.White;
                                        textBox1.BackColor = Color.White;
                                        textBox8.BackColor = Color.White;
                                        textBox4.BackColor = Color.White;
                                        textBox12.BackColor = Color.White;
                                        textBox11.BackColor = Color.White;
                                        textBox9.BackColor = Color.White;
                                        button4.Enabled = false;
                                        button5.Enabled = false;
                                        button4.BackColor = Color.Transparent;
                                        button5.BackColor = Color.Transparent;
                                        button6.Enabled = true;
                                        button6.BackColor = Color.PaleGreen;
                                        if (Form1denglu.main.shipin == "1")
                                        {
                                            try
                                            {
                                                string text25 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                string text26 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                File.Copy(text25 + "\\" + serialNumberBox.Text + "pi1.bmp", text26 + "\\" + serialNumberBox.Text + "pi1.bmp", true);
                                                File.Copy(text25 + "\\" + serialNumberBox.Text + "pi2.bmp", text26 + "\\" + serialNumberBox.Text + "pi2.bmp", true);
                                                File.Copy(text25 + "\\" + serialNumberBox.Text + "pi3.bmp", text26 + "\\" + serialNumberBox.Text + "pi3.bmp", true);
                                                File.Copy(text25 + "\\" + serialNumberBox.Text + "pi4.bmp", text26 + "\\" + serialNumberBox.Text + "pi4.bmp", true);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        this.zidongzhuangtai();
                                    }
                                    else
                                    {
                                        button5.BackColor = Color.Transparent;
                                        button6.BackColor = Color.Transparent;
                                        button6.Enabled = false;
                                    }
                                }
                            }
                            else if (Form1denglu.main.chongfu == "2")
                            {
                                string text27 = "UPDATE  chengzhong set wancheng = '1' where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "'and wancheng='2' ";
                                OleDbConnection oleDbConnection14 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand oleDbCommand11 = new OleDbCommand(text27, oleDbConnection14);
                                    oleDbConnection14.Open();
                                    oleDbCommand11.ExecuteNonQuery();
                                    oleDbConnection14.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection14.Close();
                                }
                                this.pii = 0;
                                this.baocunhanshu();
                                this.gengxinbaocunshijian();
                                this.zidongzhuangtai();
                                return;
                            }
                            else if (Form1denglu.main.chongfu == "3")
                            {
                                string cmdText4 = "select liushuihao,zidingliushui from chengzhong where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "'and wancheng='2' ";
                                OleDbConnection oleDbConnection15 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand oleDbCommand12 = new OleDbCommand(cmdText4, oleDbConnection15);
                                    oleDbConnection15.Open();
                                    OleDbDataReader oleDbDataReader3 = oleDbCommand12.ExecuteReader();
                                    while (oleDbDataReader3.Read())
                                    {
                                        serialNumberBox.Text = oleDbDataReader3.GetValue(0).ToString();
                                        zidingliushui.Text = oleDbDataReader3.GetValue(1).ToString();
                                    }
                                    oleDbDataReader3.Close();
                                    oleDbConnection15.Close();
                                    string text28 = "";
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        text28 = string.Concat(new object[]
                                        {
                                            "UPDATE chengzhong set bei3='",
                                            comboBox7.Text.Trim(),
                                            "',bei4='",
                                            comboBox8.Text.Trim(),
                                            "',bei5='",
                                            comboBox9.Text.Trim(),
                                            "',zidingliushui ='",
                                            zidingliushui.Text,
                                            "',diqu = '",
                                            Form1denglu.main.diqu,
                                            "',quhao = '",
                                            Form1denglu.main.quhao,
                                            "',gongsi = '",
                                            Form1denglu.main.gongsi,
                                            "',pizhongyichang = '",
                                            this.pzyichang,
                                            "',yichangxinxi = '",
                                            this.ycxinxi,
                                            "',yuanfa = '",
                                            double.Parse(textBox6.Text.Trim()),
                                            "',sunhao = '",
                                            double.Parse(textBox7.Text.Trim()),
                                            "',lingkou2='",
                                            double.Parse(textBox2.Text.Trim()),
                                            "',fahuoyuan = '",
                                            Form1denglu.main.zhibanliushuihao,
                                            "',zhenghao='",
                                            textBox3.Text.Trim(),
                                            "',zhefangxishu='",
                                            textBox11.Text.Trim(),
                                            "',fangliang='",
                                            textBox12.Text.Trim(),
                                            "',jinedaxie='",
                                            JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                            "',pinming='",
                                            comboBox2.Text.Trim(),
                                            "',danwei='",
                                            comboBox3.Text.Trim(),
                                            "',maozhong='0',pizhong='",
                                            double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")),
                                            "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                            pizhongsibangl.Text.Trim(),
                                            "',maozhongshijian='",
                                            pizhongshijianl.Text.Trim(),
                                            "',pizhongshijian='",
                                            pizhongshijianl.Text.Trim(),
                                            "',riqi='",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "',daxie=' ',feiyong2='",
                                            double.Parse(label39.Text.Trim()),
                                            "',zhongliang='",
                                            zhongliang,
                                            "',shijikouliang='",
                                            shijikouliang,
                                            "',lingkoupinming='",
                                            comboBox1.Text.Trim(),
                                            "',lingkou='",
                                            textBox5.Text.Trim(),
                                            "',shizhong='0',danjia='",
                                            textBox4.Text,
                                            "',bei1='",
                                            comboBox5.Text,
                                            "',feiyong='",
                                            double.Parse(textBox9.Text.Trim()),
                                            "',bei2='",
                                            comboBox6.Text,
                                            "',guige='",
                                            comboBox4.Text,
                                            "' where liushuihao='",
                                            serialNumberBox.Text.Trim(),
                                            "'"
                                        });
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            text28 = string.Concat(new object[]
                                            {
                                                "UPDATE chengzhong set bei3='",
                                                comboBox7.Text.Trim(),
                                                "',bei4='",
                                                comboBox8.Text.Trim(),
                                                "',bei5='",
                                                comboBox9.Text.Trim(),
                                                "',zidingliushui ='",
                                                zidingliushui.Text,
                                                "',diqu = '",
                                                Form1denglu.main.diqu,
                                                "',quhao = '",
                                                Form1denglu.main.quhao,
                                                "',gongsi = '",
                                                Form1denglu.main.gongsi,
                                                "',pizhongyichang = '",
                                                this.pzyichang,
                                                "',yichangxinxi = '",
                                                this.ycxinxi,
                                                "',yuanfa = '",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "',sunhao = '",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "',lingkou2='",
                                                double.Parse(textBox2.Text.Trim()),
                                                "',fahuoyuan = '",
                                                Form1denglu.main.zhibanliushuihao,
                                                "',zhenghao='",
                                                textBox3.Text.Trim(),
                                                "',zhefangxishu='",
                                                textBox11.Text.Trim(),
                                                "',fangliang='",
                                                textBox12.Text.Trim(),
                                                "',jinedaxie='",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "',pinming='",
                                                comboBox2.Text.Trim(),
                                                "',danwei='",
                                                comboBox3.Text.Trim(),
                                                "',maozhong='0',pizhong='",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                pizhongsibangl.Text.Trim(),
                                                "',maozhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',pizhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',riqi='",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "',daxie=' ',feiyong2='",
                                                double.Parse(label39.Text.Trim()),
                                                "',zhongliang='",
                                                zhongliang,
                                                "',shijikouliang='",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "',lingkoupinming='",
                                                comboBox1.Text.Trim(),
                                                "',lingkou='",
                                                textBox5.Text.Trim(),
                                                "',shizhong='0',danjia='",
                                                textBox4.Text,
                                                "',bei1='",
                                                comboBox5.Text,
                                                "',feiyong='",
                                                double.Parse(textBox9.Text.Trim()),
                                                "',bei2='",
                                                comboBox6.Text,
                                                "',guige='",
                                                comboBox4.Text,
                                                "' where liushuihao='",
                                                serialNumberBox.Text.Trim(),
                                                "'"
                                            });
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            text28 = string.Concat(new object[]
                                            {
                                                "UPDATE chengzhong set bei3='",
                                                comboBox7.Text.Trim(),
                                                "',bei4='",
                                                comboBox8.Text.Trim(),
                                                "',bei5='",
                                                comboBox9.Text.Trim(),
                                                "',zidingliushui ='",
                                                zidingliushui.Text,
                                                "',diqu = '",
                                                Form1denglu.main.diqu,
                                                "',quhao = '",
                                                Form1denglu.main.quhao,
                                                "',gongsi = '",
                                                Form1denglu.main.gongsi,
                                                "',pizhongyichang = '",
                                                this.pzyichang,
                                                "',yichangxinxi = '",
                                                this.ycxinxi,
                                                "',yuanfa = '",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "',sunhao = '",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "',lingkou2='",
                                                double.Parse(textBox2.Text.Trim()),
                                                "',fahuoyuan = '",
                                                Form1denglu.main.zhibanliushuihao,
                                                "',zhenghao='",
                                                textBox3.Text.Trim(),
                                                "',zhefangxishu='",
                                                textBox11.Text.Trim(),
                                                "',fangliang='",
                                                textBox12.Text.Trim(),
                                                "',jinedaxie='",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "',pinming='",
                                                comboBox2.Text.Trim(),
                                                "',danwei='",
                                                comboBox3.Text.Trim(),
                                                "',maozhong='0',pizhong='",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                pizhongsibangl.Text.Trim(),
                                                "',maozhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',pizhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',riqi='",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "',daxie=' ',feiyong2='",
                                                double.Parse(label39.Text.Trim()),
                                                "',zhongliang='",
                                                zhongliang,
                                                "',shijikouliang='",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "',lingkoupinming='",
                                                comboBox1.Text.Trim(),
                                                "',lingkou='",
                                                textBox5.Text.Trim(),
                                                "',shizhong='0',danjia='",
                                                textBox4.Text,
                                                "',bei1='",
                                                comboBox5.Text,
                                                "',feiyong='",
                                                double.Parse(textBox9.Text.Trim()),
                                                "',bei2='",
                                                comboBox6.Text,
                                                "',guige='",
                                                comboBox4.Text,
                                                "' where liushuihao='",
                                                serialNumberBox.Text.Trim(),
                                                "'"
                                            });
                                        }
                                        else
                                        {
                                            text28 = string.Concat(new object[]
                                            {
                                                "UPDATE chengzhong set bei3='",
                                                comboBox7.Text.Trim(),
                                                "',bei4='",
                                                comboBox8.Text.Trim(),
                                                "',bei5='",
                                                comboBox9.Text.Trim(),
                                                "',zidingliushui ='",
                                                zidingliushui.Text,
                                                "',diqu = '",
                                                Form1denglu.main.diqu,
                                                "',quhao = '",
                                                Form1denglu.main.quhao,
                                                "',gongsi = '",
                                                Form1denglu.main.gongsi,
                                                "',pizhongyichang = '",
                                                this.pzyichang,
                                                "',yichangxinxi = '",
                                                this.ycxinxi,
                                                "',yuanfa = '",
                                                double.Parse(textBox6.Text.Trim()) * 1000.0,
                                                "',sunhao = '",
                                                double.Parse(textBox7.Text.Trim()) * 1000.0,
                                                "',lingkou2='",
                                                double.Parse(textBox2.Text.Trim()),
                                                "',fahuoyuan = '",
                                                Form1denglu.main.zhibanliushuihao,
                                                "',zhenghao='",
                                                textBox3.Text.Trim(),
                                                "',zhefangxishu='",
                                                textBox11.Text.Trim(),
                                                "',fangliang='",
                                                textBox12.Text.Trim(),
                                                "',jinedaxie='",
                                                JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                                "',pinming='",
                                                comboBox2.Text.Trim(),
                                                "',danwei='",
                                                comboBox3.Text.Trim(),
                                                "',maozhong='0',pizhong='",
                                                double.Parse(textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                pizhongsibangl.Text.Trim(),
                                                "',maozhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',pizhongshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',riqi='",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "',daxie=' ',feiyong2='",
                                                double.Parse(label39.Text.Trim()),
                                                "',zhongliang='",
                                                zhongliang,
                                                "',shijikouliang='",
                                                double.Parse(shijikouliang.Trim()) * 1000.0,
                                                "',lingkoupinming='",
                                                comboBox1.Text.Trim(),
                                                "',lingkou='",
                                                double.Parse(textBox5.Text.Trim()) * 1000.0,
                                                "',shizhong='0',danjia='",
                                                textBox4.Text,
                                                "',bei1='",
                                                comboBox5.Text,
                                                "',feiyong='",
                                                double.Parse(textBox9.Text.Trim()),
                                                "',bei2='",
                                                comboBox6.Text,
                                                "',guige='",
                                                comboBox4.Text,
                                                "' where liushuihao='",
                                                serialNumberBox.Text.Trim(),
                                                "'"
                                            });
                                        }
                                    }
                                    OleDbConnection oleDbConnection16 = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        OleDbCommand oleDbCommand13 = new OleDbCommand(text28, oleDbConnection16);
                                        oleDbConnection16.Open();
                                        oleDbCommand13.ExecuteNonQuery();
                                        oleDbConnection16.Close();
                                        textBox6.ReadOnly = true;
                                        textBox7.ReadOnly = true;
                                        textBox1.ReadOnly = true;
                                        textBox8.ReadOnly = true;
                                        textBox4.ReadOnly = true;
                                        textBox12.ReadOnly = true;
                                        textBox11.ReadOnly = true;
                                        textBox9.ReadOnly = true;
                                        textBox5.ReadOnly = true;
                                        textBox5.BackColor = Color.White;
                                        textBox6.BackColor = Color.White;
                                        textBox7.BackColor = Color.White;
                                        textBox1.BackColor = Color.White;
                                        textBox8.BackColor = Color.White;
                                        textBox4.BackColor = Color.White;
                                        textBox12.BackColor = Color.White;
                                        textBox11.BackColor = Color.White;
                                        textBox9.BackColor = Color.White;
                                        button4.Enabled = false;
                                        button5.Enabled = false;
                                        button4.BackColor = Color.Transparent;
                                        button5.BackColor = Color.Transparent;
                                        button6.Enabled = true;
                                        button6.BackColor = Color.PaleGreen;
                                        if (Form1denglu.main.shipin == "1")
                                        {
                                            string text29 = "";
                                            if (Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库"))
                                            {
                                                text29 = Application.StartupPath + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                            }
                                            else
                                            {
                                                text29 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                            }
                                            string text30 = text29 + "\\" + serialNumberBox.Text.Trim() + "pi1.bmp";
                                            string text31 = text29 + "\\" + serialNumberBox.Text.Trim() + "pi2.bmp";
                                            string text32 = text29 + "\\" + serialNumberBox.Text.Trim() + "pi3.bmp";
                                            string text33 = text29 + "\\" + serialNumberBox.Text.Trim() + "pi4.bmp";
                                            if (File.Exists(text30))
                                            {
                                                Form1denglu.main.qingchutupian();
                                                File.Delete(text30);
                                            }
                                            if (File.Exists(text31))
                                            {
                                                Form1denglu.main.qingchutupian();
                                                File.Delete(text31);
                                            }
                                            if (File.Exists(text32))
                                            {
                                                Form1denglu.main.qingchutupian();
                                                File.Delete(text32);
                                            }
                                            if (File.Exists(text33))
                                            {
                                                Form1denglu.main.qingchutupian();
                                                File.Delete(text33);
                                            }
                                            try
                                            {
                                                Form1denglu.main.qingchutupian();
                                                string text34 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                string text35 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + serialNumberBox.Text.Substring(0, kongge(serialNumberBox.Text));
                                                try
                                                {
                                                    File.Copy(text34 + "\\" + serialNumberBox.Text + "pi1.bmp", text35 + "\\" + serialNumberBox.Text + "pi1.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                                try
                                                {
                                                    File.Copy(text34 + "\\" + serialNumberBox.Text + "pi2.bmp", text35 + "\\" + serialNumberBox.Text + "pi2.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                                try
                                                {
                                                    File.Copy(text34 + "\\" + serialNumberBox.Text + "pi3.bmp", text35 + "\\" + serialNumberBox.Text + "pi3.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                                try
                                                {
                                                    File.Copy(text34 + "\\" + serialNumberBox.Text + "pi4.bmp", text35 + "\\" + serialNumberBox.Text + "pi4.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {
                                        oleDbConnection16.Close();
                                    }
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection15.Close();
                                }
                                this.gengxinbaocunshijian();
                                this.zidongzhuangtai();
                            }
                            else if (Form1denglu.main.chongfu == "1")
                            {
                                string cmdText5 = "DELETE FROM chengzhong where chehao= '" + chehaoBox.Text.Trim() + textBox3.Text.Trim() + "'and wancheng='2'";
                                OleDbConnection oleDbConnection17 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand oleDbCommand14 = new OleDbCommand(cmdText5, oleDbConnection17);
                                    oleDbConnection17.Open();
                                    oleDbCommand14.ExecuteNonQuery();
                                    oleDbConnection17.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection17.Close();
                                }
                                this.pii = 0;
                                this.baocunhanshu();
                                textBox6.ReadOnly = true;
                                textBox7.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;
                                textBox12.ReadOnly = true;
                                textBox11.ReadOnly = true;
                                textBox9.ReadOnly = true;
                                textBox5.ReadOnly = true;
                                textBox5.BackColor = Color.White;
                                textBox6.BackColor = Color.White;
                                textBox7.BackColor = Color.White;
                                textBox1.BackColor = Color.White;
                                textBox8.BackColor = Color.White;
                                textBox4.BackColor = Color.White;
                                textBox12.BackColor = Color.White;
                                textBox11.BackColor = Color.White;
                                textBox9.BackColor = Color.White;
                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = Color.Transparent;
                                button5.BackColor = Color.Transparent;
                                button6.Enabled = true;
                                button6.BackColor = Color.PaleGreen;
                                this.zidongzhuangtai();
                                return;
                            }
                            if (Form1denglu.main.chongfu != "4")
                            {
                                double num71 = this.dayincishu + 1.0;
                                string[] array28 = new string[9];
                                array28[0] = "UPDATE  ";
                                array28[1] = Form1denglu.main.emplianwang;
                                array28[2] = " set bei3='";
                                array28[3] = comboBox7.Text.Trim();
                                array28[4] = "',bei4='";
                                array28[5] = comboBox8.Text.Trim();
                                array28[6] = "',bei5='";
                                array28[7] = comboBox9.Text.Trim();
                                array28[8] = "',";
                                string text36 = string.Concat(array28);
                                if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                                {
                                    text36 = text36 + "kouliangname = '" + comboBox1.Text + "',";
                                }
                                else
                                {
                                    text36 = text36 + "kouliangname = '" + Form1denglu.main.kouliangname + "',";
                                }
                                string[] array29 = new string[]
                                {
                                    text36,
                                    "zidingliushui ='",
                                    zidingliushui.Text,
                                    "',diqu = '",
                                    Form1denglu.main.diqu,
                                    "',quhao = '",
                                    Form1denglu.main.quhao,
                                    "',gongsi = '",
                                    Form1denglu.main.gongsi,
                                    "',yichangxinxi = '",
                                    this.ycxinxi,
                                    "',"
                                };
                                text36 = string.Concat(array29);
                                array29 = new string[]
                                {
                                    text36,
                                    "yuanfa = '",
                                    textBox6.Text.Trim(),
                                    "',sunhao = '",
                                    textBox7.Text.Trim(),
                                    "',"
                                };
                                text36 = string.Concat(array29);
                                array29 = new string[]
                                {
                                    text36,
                                    "yuanfaname = '",
                                    Form1denglu.main.yuanfaname,
                                    "',sunhaoname = '",
                                    Form1denglu.main.sunhaoname,
                                    "',"
                                };
                                text36 = string.Concat(array29);
                                if (Form1denglu.main.liushuiyangshi != "1")
                                {
                                    if (Form1denglu.main.liushuiguize == "riqi")
                                    {
                                        text36 = text36 + "noduan='No:',nochang = ' ',liushuihao='" + serialNumberBox.Text.Substring(kongge(serialNumberBox.Text)) + "',";
                                    }
                                    else
                                    {
                                        text36 = text36 + "noduan='No:',nochang = ' ',liushuihao='" + zidingliushui.Text.Substring(kongge(zidingliushui.Text)) + "',";
                                    }
                                }
                                else if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    text36 = text36 + "noduan=' ',nochang = 'No:',liushuihao='" + serialNumberBox.Text + "',";
                                }
                                else
                                {
                                    text36 = text36 + "noduan=' ',nochang = 'No:',liushuihao='" + zidingliushui.Text + "',";
                                }
                                if (double.Parse(textBox4.Text) > 0.0)
                                {
                                    text36 = text36 + "danjia='" + textBox4.Text + "',";
                                }
                                else
                                {
                                    text36 += "danjia=' ',";
                                }
                                if (double.Parse(textBox9.Text) > 0.0)
                                {
                                    string[] array30 = new string[]
                                    {
                                        text36,
                                        "jinedaxie='",
                                        JinDaxie.ConvertSum(textBox9.Text.Trim()),
                                        "',feiyong='",
                                        double.Parse(textBox9.Text.Trim()).ToString(),
                                        "',"
                                    };
                                    text36 = string.Concat(array30);
                                }
                                else
                                {
                                    text36 += "jinedaxie=' ',feiyong=' ',";
                                }
                                object[] array31 = new object[40];
                                array31[0] = text36;
                                array31[1] = "lingkou2='";
                                array31[2] = textBox2.Text.Trim();
                                array31[3] = "',zhefangxishu='";
                                array31[4] = textBox11.Text.Trim();
                                array31[5] = "',fangliang='";
                                array31[6] = textBox12.Text.Trim();
                                array31[7] = "',dayincishu='";
                                array31[8] = num71.ToString();
                                array31[9] = "',kgdun='";
                                array31[10] = Form1denglu.main.kgdun;
                                array31[11] = "',chehao='";
                                array31[12] = plateNumber.Trim();
                                array31[13] = "',pinming='";
                                array31[14] = comboBox2.Text.Trim();
                                array31[15] = "',danwei='";
                                array31[16] = comboBox3.Text.Trim();
                                array31[17] = "',bilishoufei='";
                                array31[18] = Form1denglu.main.bilishoufei.ToString();
                                array31[19] = "',maozhong='0',pizhong='";
                                int num74 = 20;
                                double num6 = double.Parse(textBox1.Text.ToString().Trim().Replace(",", ""));
                                array31[num74] = num6.ToString();
                                array31[21] = "',jingzhong='0',maozhongsibang=' ',pizhongsibang='";
                                array31[22] = pizhongsibangl.Text.Trim();
                                array31[23] = "',maozhongshijian=' ',pizhongshijian='";
                                array31[24] = pizhongshijianl.Text.Trim();
                                array31[25] = "',riqi='";
                                array31[26] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                array31[27] = "',daxie=' ',gongsiname='";
                                array31[28] = this.gongsiname;
                                array31[29] = "',dianhua='";
                                array31[30] = Form1denglu.main.dianhua;
                                array31[31] = "',zhongliang='";
                                array31[32] = zhongliang;
                                array31[33] = "',shijikouliang='";
                                array31[34] = shijikouliang;
                                array31[35] = "',lingkoupinming='";
                                array31[36] = comboBox1.Text.Trim();
                                array31[37] = "',lingkou='";
                                array31[38] = textBox5.Text.Trim();
                                array31[39] = "',shizhong='0' ";
                                text36 = string.Concat(array31);
                                try
                                {
                                    if (maozhongshijianl.Text.Trim().Length == 0)
                                    {
                                        text36 = text36 + ",chuchangshijian=' ',ruchangshijian='" + pizhongshijianl.Text.Trim() + "'";
                                    }
                                    else if (pizhongshijianl.Text.Trim().Length == 0)
                                    {
                                        text36 = text36 + ",chuchangshijian=' ',ruchangshijian='" + maozhongshijianl.Text.Trim() + "'";
                                    }
                                    else
                                    {
                                        DateTime d5 = DateTime.Parse(maozhongshijianl.Text.Trim());
                                        DateTime d6 = DateTime.Parse(pizhongshijianl.Text.Trim());
                                        if (d5 > d6)
                                        {
                                            string[] array32 = new string[]
                                            {
                                                text36,
                                                ",chuchangshijian='",
                                                maozhongshijianl.Text.Trim(),
                                                "',ruchangshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "'"
                                            };
                                            text36 = string.Concat(array32);
                                        }
                                        else
                                        {
                                            string[] array32 = new string[]
                                            {
                                                text36,
                                                ",chuchangshijian='",
                                                pizhongshijianl.Text.Trim(),
                                                "',ruchangshijian='",
                                                maozhongshijianl.Text.Trim(),
                                                "'"
                                            };
                                            text36 = string.Concat(array32);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                string[] array33 = new string[]
                                {
                                    text36,
                                    ",chehaoname='",
                                    Form1denglu.main.chehaoname,
                                    "',pinmingname='",
                                    Form1denglu.main.pinmingname,
                                    "',danweiname='",
                                    Form1denglu.main.danweiname,
                                    "',maozhongsibangname='",
                                    label3.Text,
                                    "',pizhongsibangname='",
                                    label4.Text,
                                    "',maozhongname='",
                                    Form1denglu.main.maozhongname,
                                    "',pizhongname='",
                                    Form1denglu.main.pizhongname,
                                    "',jingzhongname='",
                                    Form1denglu.main.jingzhongname,
                                    "',shizhongname='",
                                    Form1denglu.main.shizhongname,
                                    "',bangfeiname='",
                                    textBox23.Text,
                                    "',mingchengname='",
                                    Form1denglu.main.mingchengname,
                                    "'"
                                };
                                text36 = string.Concat(array33);
                                string[] array34 = new string[]
                                {
                                    text36,
                                    ",danjianame='",
                                    Form1denglu.main.danjianame,
                                    "',bei1name='",
                                    Form1denglu.main.bei1name,
                                    "',bei1='",
                                    comboBox5.Text,
                                    "',bei2='",
                                    comboBox6.Text,
                                    "',bei2name='",
                                    Form1denglu.main.bei2name,
                                    "',guige='",
                                    comboBox4.Text,
                                    "',guigename='",
                                    Form1denglu.main.guigename,
                                    "'"
                                };
                                text36 = string.Concat(array34);
                                text36 = text36 + ",feiyong2='" + double.Parse(label39.Text.Trim()).ToString() + "' ";
                                OleDbConnection oleDbConnection18 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    oleDbConnection18.Open();
                                    OleDbCommand oleDbCommand15 = new OleDbCommand(text36, oleDbConnection18);
                                    oleDbCommand15.ExecuteNonQuery();
                                    oleDbConnection18.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection18.Close();
                                }
                                Form1denglu.main.maopibangfei = "pi";
                                if (Form1denglu.main.shipin == "1")
                                {
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(serialNumberBox.Text, "pi");
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        oleDbConnection5.Close();
                    }
                }
                if (Form1denglu.main.xiangling == "1")
                {
                    try
                    {
                        if (Form1denglu.main.xianglinglujing == "默认铃声")
                        {
                            this.PlaySound(Application.StartupPath + "\\lingyin\\ling.wav");
                        }
                        else
                        {
                            this.PlaySound(Form1denglu.main.xianglinglujing);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");
                    }
                }
                try
                {
                    if (Form1denglu.main.qiyongyucunkuan == "1")
                    {
                        if ((Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1") && textBox9.Text.Trim().Length > 0 && double.Parse(textBox9.Text.Trim()) > 0.0 && ((label23.Text.Trim().Length > 0 && Form1denglu.main.jingzhongshoufei == "1") || (Form1denglu.main.zongzhongshoufei == "1" && textBox8.Text.Trim().Length > 0 && label23.Text.Trim().Length == 0)))
                        {
                            this.chuliyucun();
                        }
                    }
                    else if (Form1denglu.main.qiyongyucundun == "1" && label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) > 0.0)
                    {
                        this.chuliyucun();
                    }
                }
                catch
                {
                }
                if (this.checkBox2.Checked)
                {
                    if (this.maopi.Equals("mz"))
                    {
                        try
                        {
                            if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0.0)
                            {
                                string text38 = "";
                                if (label44.Text.Contains("预存"))
                                {
                                    text38 = "该车已预存皮重: " + this.textBox1.Text + " " + Form1denglu.main.kgdun;
                                }
                                string choice = "8";
                                Duocizhuangxie duocizhuangxie = new Duocizhuangxie(plateNumber, this.textBox8.Text, this.textBox1.Text, this.label23.Text, text38, this.pizhongshijianl.Text);
                                duocizhuangxie.ShowDialog(this, ref choice);
                                if (choice == "1")
                                {
                                    string text39 = "";
                                    OleDbConnection oleDbConnection19 = new OleDbConnection(Form1denglu.main.SQL);
                                    OleDbConnection oleDbConnection20 = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        string cmdText6 = "select zuida from gongsi  ";
                                        OleDbCommand oleDbCommand16 = new OleDbCommand(cmdText6, oleDbConnection19);
                                        oleDbConnection19.Open();
                                        int num75 = (int)oleDbCommand16.ExecuteScalar() + 1;
                                        if (num75 > 9999998)
                                        {
                                            num75 = 0;
                                        }
                                        oleDbConnection19.Close();
                                        string cmdText7 = "UPDATE gongsi set zuida='" + num75 + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                                        oleDbConnection20.Open();
                                        new OleDbCommand(cmdText7, oleDbConnection20).ExecuteNonQuery();
                                        oleDbConnection20.Close();
                                        text39 = DateTime.Now.ToString("yyyy-MM-dd ") + num75.ToString().PadLeft(7, '0');
                                        if (Form1denglu.main.liushuiguize == "ziding")
                                        {
                                            this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + num75.ToString().PadLeft(7, '0');
                                        }
                                        else
                                        {
                                            this.zidingliushui.Text = text39;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {
                                        oleDbConnection19.Close();
                                        oleDbConnection20.Close();
                                    }
                                    if (this.textBox5.Text.Trim().Length == 0)
                                    {
                                        this.textBox5.Text = "0";
                                    }
                                    if (this.textBox6.Text.Trim().Length == 0)
                                    {
                                        this.textBox6.Text = "0";
                                    }
                                    if (this.textBox7.Text.Trim().Length == 0)
                                    {
                                        this.textBox7.Text = "0";
                                    }
                                    string text40 = "";
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        text40 = string.Concat(new object[]
                                        {
                                            "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                            this.zidingliushui.Text,
                                            "','",
                                            Form1denglu.main.diqu,
                                            "','",
                                            Form1denglu.main.quhao,
                                            "','",
                                            Form1denglu.main.gongsi,
                                            "','",
                                            this.pzyichang,
                                            "','",
                                            this.ycxinxi,
                                            "','0','0','0','",
                                            text39,
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            this.comboBox2.Text.Trim(),
                                            "','",
                                            this.comboBox3.Text.Trim(),
                                            "','0','",
                                            double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")),
                                            "','0','','",
                                            this.pizhongsibangl.Text.Trim(),
                                            "','",
                                            this.pizhongshijianl.Text.Trim(),
                                            "','",
                                            this.pizhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            this.textBox11.Text.Trim(),
                                            "','",
                                            this.textBox12.Text.Trim(),
                                            "','0','0','0',' ','0','0','2','",
                                            this.textBox4.Text,
                                            "','",
                                            this.comboBox5.Text,
                                            "','0','",
                                            this.comboBox6.Text,
                                            "','",
                                            this.comboBox4.Text.Trim(),
                                            "','零','",
                                            this.textBox3.Text.Trim(),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "')"
                                        });
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            text40 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                                this.zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','0','0','0','",
                                                text39,
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                this.comboBox2.Text.Trim(),
                                                "','",
                                                this.comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','",
                                                "','" + this.pizhongsibangl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                this.textBox11.Text.Trim(),
                                                "','",
                                                this.textBox12.Text.Trim(),
                                                "','0','0','0',' ','0','0','2','",
                                                this.textBox4.Text,
                                                "','",
                                                this.comboBox5.Text,
                                                "','0','",
                                                this.comboBox6.Text,
                                                "','",
                                                this.comboBox4.Text.Trim(),
                                                "','零','",
                                                this.textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            text40 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                                this.zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','0','0','0','",
                                                text39,
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                this.comboBox2.Text.Trim(),
                                                "','",
                                                this.comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','",
                                                "','" + this.pizhongsibangl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                this.textBox11.Text.Trim(),
                                                "','",
                                                this.textBox12.Text.Trim(),
                                                "','0','0','0',' ','0','0','2','",
                                                this.textBox4.Text,
                                                "','",
                                                this.comboBox5.Text,
                                                "','0','",
                                                this.comboBox6.Text,
                                                "','",
                                                this.comboBox4.Text.Trim(),
                                                "','零','",
                                                this.textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                        else
                                        {
                                            text40 = string.Concat(new object[]
                                            {
                                                "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                                this.zidingliushui.Text,
                                                "','",
                                                Form1denglu.main.diqu,
                                                "','",
                                                Form1denglu.main.quhao,
                                                "','",
                                                Form1denglu.main.gongsi,
                                                "','",
                                                this.pzyichang,
                                                "','",
                                                this.ycxinxi,
                                                "','0','0','0','",
                                                text39,
                                                "','",
                                                plateNumber.Trim(),
                                                "','",
                                                this.comboBox2.Text.Trim(),
                                                "','",
                                                this.comboBox3.Text.Trim(),
                                                "','0','",
                                                double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                "','0','",
                                                "','" + this.pizhongsibangl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                this.pizhongshijianl.Text.Trim(),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                this.textBox11.Text.Trim(),
                                                "','",
                                                this.textBox12.Text.Trim(),
                                                "','0','0','0',' ','0','0','2','",
                                                this.textBox4.Text,
                                                "','",
                                                this.comboBox5.Text,
                                                "','0','",
                                                this.comboBox6.Text,
                                                "','",
                                                this.comboBox4.Text.Trim(),
                                                "','零','",
                                                this.textBox3.Text.Trim(),
                                                "','",
                                                Form1denglu.main.zhibanliushuihao,
                                                "')"
                                            });
                                        }
                                    }
                                    OleDbConnection oleDbConnection21 = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        OleDbCommand oleDbCommand17 = new OleDbCommand(text40, oleDbConnection21);
                                        oleDbConnection21.Open();
                                        oleDbCommand17.ExecuteNonQuery();
                                        oleDbConnection21.Close();
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {
                                        oleDbConnection21.Close();
                                    }
                                    MessageBox.Show(string.Concat(new string[]
                                    {
                                        "保存成功! 同时把本次",
                                        Form1denglu.main.maozhongname,
                                        ":",
                                        this.textBox8.Text.Trim(),
                                        " 存为下次称重用的",
                                        Form1denglu.main.pizhongname
                                    }), "保存成功!同时保存两条数据!");
                                    this.checkBox2.Checked = false;
                                    this.checkBox2.Enabled = false;
                                }
                                else
                                {
                                    this.checkBox2.Checked = false;
                                    this.checkBox2.Enabled = false;
                                    MessageBox.Show("保存净重成功！", "取消同时存为皮重");
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (this.maopi.Equals("pz"))
                    {
                        try
                        {
                            if (this.label23.Text.Trim().Length > 0 && double.Parse(this.label23.Text.Trim()) > 0.0)
                            {
                                string text41 = "";
                                OleDbConnection oleDbConnection22 = new OleDbConnection(Form1denglu.main.SQL);
                                OleDbConnection oleDbConnection23 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    string cmdText8 = "select zuida from gongsi  ";
                                    OleDbCommand oleDbCommand18 = new OleDbCommand(cmdText8, oleDbConnection22);
                                    oleDbConnection22.Open();
                                    int num76 = (int)oleDbCommand18.ExecuteScalar() + 1;
                                    if (num76 > 9999998)
                                    {
                                        num76 = 0;
                                    }
                                    oleDbConnection22.Close();
                                    string cmdText9 = "UPDATE gongsi set zuida='" + num76 + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                                    oleDbConnection23.Open();
                                    new OleDbCommand(cmdText9, oleDbConnection23).ExecuteNonQuery();
                                    oleDbConnection23.Close();
                                    text41 = DateTime.Now.ToString("yyyy-MM-dd ") + num76.ToString().PadLeft(7, '0');
                                    if (Form1denglu.main.liushuiguize == "ziding")
                                    {
                                        this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + num76.ToString().PadLeft(7, '0');
                                    }
                                    else
                                    {
                                        this.zidingliushui.Text = text41;
                                    }
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection22.Close();
                                    oleDbConnection23.Close();
                                }
                                if (this.textBox5.Text.Trim().Length == 0)
                                {
                                    this.textBox5.Text = "0";
                                }
                                string text42 = "";
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    text42 = string.Concat(new object[]
                                    {
                                        "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                        this.zidingliushui.Text,
                                        "','",
                                        Form1denglu.main.diqu,
                                        "','",
                                        Form1denglu.main.quhao,
                                        "','",
                                        Form1denglu.main.gongsi,
                                        "','",
                                        this.pzyichang,
                                        "','",
                                        this.ycxinxi,
                                        "','0','0','0','",
                                        text41,
                                        "','",
                                        plateNumber.Trim(),
                                        "','",
                                        this.comboBox2.Text.Trim(),
                                        "','",
                                        this.comboBox3.Text.Trim(),
                                        "','",
                                        double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")),
                                        "','0','0','",
                                        this.maozhongsibangl.Text.Trim(),
                                        "','','",
                                        this.maozhongshijianl.Text.Trim(),
                                        "','",
                                        this.maozhongshijianl.Text.Trim(),
                                        "','",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        "','零','",
                                        this.textBox11.Text.Trim(),
                                        "','",
                                        this.textBox12.Text.Trim(),
                                        "','0','0','0',' ','0','0','0','",
                                        this.textBox4.Text,
                                        "','",
                                        this.comboBox5.Text,
                                        "','0','",
                                        this.comboBox6.Text,
                                        "','",
                                        this.comboBox4.Text.Trim(),
                                        "','零','",
                                        this.textBox3.Text.Trim(),
                                        "','",
                                        Form1denglu.main.zhibanliushuihao,
                                        "')"
                                    });
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    if (Form1denglu.main.gongshikouzhong == "%")
                                    {
                                        text42 = string.Concat(new object[]
                                        {
                                            "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                            this.zidingliushui.Text,
                                            "','",
                                            Form1denglu.main.diqu,
                                            "','",
                                            Form1denglu.main.quhao,
                                            "','",
                                            Form1denglu.main.gongsi,
                                            "','",
                                            this.pzyichang,
                                            "','",
                                            this.ycxinxi,
                                            "','0','0','0','",
                                            text41,
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            this.comboBox2.Text.Trim(),
                                            "','",
                                            this.comboBox3.Text.Trim(),
                                            "','",
                                            double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                            "','0','0','",
                                            this.maozhongsibangl.Text.Trim(),
                                            "','','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            this.textBox11.Text.Trim(),
                                            "','",
                                            this.textBox12.Text.Trim(),
                                            "','0','0','0',' ','0','0','0','",
                                            this.textBox4.Text,
                                            "','",
                                            this.comboBox5.Text,
                                            "','0','",
                                            this.comboBox6.Text,
                                            "','",
                                            this.comboBox4.Text.Trim(),
                                            "','零','",
                                            this.textBox3.Text.Trim(),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "')"
                                        });
                                    }
                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                    {
                                        text42 = string.Concat(new object[]
                                        {
                                            "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                            this.zidingliushui.Text,
                                            "','",
                                            Form1denglu.main.diqu,
                                            "','",
                                            Form1denglu.main.quhao,
                                            "','",
                                            Form1denglu.main.gongsi,
                                            "','",
                                            this.pzyichang,
                                            "','",
                                            this.ycxinxi,
                                            "','0','0','0','",
                                            text41,
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            this.comboBox2.Text.Trim(),
                                            "','",
                                            this.comboBox3.Text.Trim(),
                                            "','",
                                            double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                            "','0','0','",
                                            this.maozhongsibangl.Text.Trim(),
                                            "','','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            this.textBox11.Text.Trim(),
                                            "','",
                                            this.textBox12.Text.Trim(),
                                            "','0','0','0',' ','0','0','0','",
                                            this.textBox4.Text,
                                            "','",
                                            this.comboBox5.Text,
                                            "','0','",
                                            this.comboBox6.Text,
                                            "','",
                                            this.comboBox4.Text.Trim(),
                                            "','零','",
                                            this.textBox3.Text.Trim(),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "')"
                                        });
                                    }
                                    else
                                    {
                                        text42 = string.Concat(new object[]
                                        {
                                            "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('",
                                            this.zidingliushui.Text,
                                            "','",
                                            Form1denglu.main.diqu,
                                            "','",
                                            Form1denglu.main.quhao,
                                            "','",
                                            Form1denglu.main.gongsi,
                                            "','",
                                            this.pzyichang,
                                            "','",
                                            this.ycxinxi,
                                            "','0','0','0','",
                                            text41,
                                            "','",
                                            plateNumber.Trim(),
                                            "','",
                                            this.comboBox2.Text.Trim(),
                                            "','",
                                            this.comboBox3.Text.Trim(),
                                            "','",
                                            double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                            "','0','0','",
                                            this.maozhongsibangl.Text.Trim(),
                                            "','','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            this.maozhongshijianl.Text.Trim(),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            this.textBox11.Text.Trim(),
                                            "','",
                                            this.textBox12.Text.Trim(),
                                            "','0','0','0',' ','0','0','0','",
                                            this.textBox4.Text,
                                            "','",
                                            this.comboBox5.Text,
                                            "','0','",
                                            this.comboBox6.Text,
                                            "','",
                                            this.comboBox4.Text.Trim(),
                                            "','零','",
                                            this.textBox3.Text.Trim(),
                                            "','",
                                            Form1denglu.main.zhibanliushuihao,
                                            "')"
                                        });
                                    }
                                }
                                OleDbConnection oleDbConnection24 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand oleDbCommand19 = new OleDbCommand(text42, oleDbConnection24);
                                    oleDbConnection24.Open();
                                    oleDbCommand19.ExecuteNonQuery();
                                    oleDbConnection24.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection24.Close();
                                }
                                MessageBox.Show(string.Concat(new string[]
                                {
                                    "保存成功!  同时把本次",
                                    Form1denglu.main.pizhongname,
                                    ":",
                                    this.textBox1.Text.Trim(),
                                    " 存为下次称重用的",
                                    Form1denglu.main.maozhongname
                                }), "保存成功!  同时保存两条数据!");
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (checkBox1.Checked)
                {
                    serialNumberBox.Text = Form1denglu.main.yucunpizhong(serialNumberBox.Text);
                }
                if (Form1denglu.main.baocunguanbi == "1")
                {
                    if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.danshuangxiang == "shuang")
                    {
                        Form1denglu.main.yincanganniu();
                    }
                    if ((label23.Text.Trim().Length <= 0 || double.Parse(label23.Text.Trim()) <= 0.0) && serialNumberBox.Text.Length > 0 && !button5.Enabled)
                    {
                        MessageBox.Show("保存成功!");
                        Close();
                    }
                }
                checkBox1.Checked = false;
                checkBox1.Enabled = false;
            }
            catch
            {
            }
            if (!button5.Enabled)
            {
                comboBox1.Enabled = false;
                if (Form1denglu.main.qiyongkongzhi == "1")
                {
                    Form1denglu.main.baocunlvdeng();
                }
                this.gengxinhetong();
                comboBox2.Enabled = false;
                comboBox3.Enabled = false;
                comboBox4.Enabled = false;
                comboBox5.Enabled = false;
                comboBox6.Enabled = false;
                comboBox7.Enabled = false;
                comboBox8.Enabled = false;
                comboBox9.Enabled = false;
                button10.Enabled = false;
                button11.Enabled = false;
                button12.Enabled = false;
                button13.Enabled = false;
                button14.Enabled = false;
                button16.Enabled = false;
                button17.Enabled = false;
                button18.Enabled = false;
                button6.Focus();
            }
        }


    }//public partial class Huishan : ImeForm
}//namespace JALBELIO
