/*
 * Exercises the settings form through an App helper. The first test checks the title, both
 * 480-entry tables and the startup defaults. The second changes settings, closes the form, then
 * opens a new App on the same directory and expects the same values back.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class StartupTests
{
    [Fact]
    public void StartShowsTitleWithVersionBothTablesAndDefaults()
    {
        using (App app = new App())
        {
            Assert.Equal("シリアル変換・分配制御ユニット設定アプリ Ver1.0.0.0", app.Form.Text);
            Assert.Equal(480, app.Rx.Length);
            Assert.Equal(480, app.Tx.Length);
            // Index 0 and the last index, 479, cover both ends of the tables.
            Assert.Same(app.Form, app.Rx[0].Parent);
            Assert.Same(app.Form, app.Tx[479].Parent);
            // Each of the three serial setting groups, suffixed 0 to 2, must start with the same
            // defaults.
            foreach (string box in new[] { "0", "1", "2" })
            {
                Assert.Equal("9600", app.C("BORETO_DAT_" + box).Text);
                Assert.Equal("None", app.C("PARITEI_DAT_" + box).Text);
                Assert.Equal("1bit", app.C("SUTOPPUBITTO_DAT_" + box).Text);
                Assert.Equal("8bit", app.C("DETACHO_DAT_" + box).Text);
            }
            Assert.Equal(100m, app.Get<NumericUpDown>("numericUpDown2").Value);
            Assert.Equal(100m, app.Get<NumericUpDown>("numericUpDown3").Value);
            Assert.False(app.Get<CheckBox>("checkBox1").Checked);
            Assert.False(app.C("End_code").Enabled);
        }
    }

    [Fact]
    public void SettingsSavedOnCloseComeBackInANewForm()
    {
        string dir;
        using (App app = new App())
        {
            // The directory is kept so the second App reads the file this one writes.
            dir = app.Dir;
            app.C("PARITEI_DAT_2").Text = "Odd";
            app.Get<NumericUpDown>("numericUpDown2").Value = 300;
            app.Get<CheckBox>("checkBox1").Checked = true;
            app.C("End_code").Text = "0D";
            app.Tab(2);
            App.Type(app.Rx[5], "41");
            App.Type(app.Tx[24 * 4], "7A");
            // Closing the form is the step expected to write inidata.ini.
            app.Form.Close();
        }
        Assert.True(File.Exists(Path.Combine(dir, "inidata.ini")));
        using (App app = new App(dir))
        {
            Assert.Equal("Odd", app.C("PARITEI_DAT_2").Text);
            Assert.Equal(300m, app.Get<NumericUpDown>("numericUpDown2").Value);
            Assert.True(app.Get<CheckBox>("checkBox1").Checked);
            Assert.Equal("0D", app.C("End_code").Text);
            // Table values are expected to appear only after tab index 2 is selected.
            Assert.Equal("", app.Rx[5].Text);
            app.Tab(2);
            Assert.Equal("41", app.Rx[5].Text);
            // The cell 24 places later is expected to show the character of the typed hex byte: 41
            // gives A, and 7A gives z.
            Assert.Equal("A", app.Rx[5 + 24].Text);
            Assert.Equal("7A", app.Tx[24 * 4].Text);
            Assert.Equal("z", app.Tx[24 * 5].Text);
        }
    }
}
