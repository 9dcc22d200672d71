using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mesaj.Tests
{
    // README'deki komut HOME'u boş, geçici bir klasöre verir: testler kullanıcının kendi kaydına dokunmaz
    public class MesajTests : IDisposable
    {
        static readonly string logPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "mesajlog.txt");

        public MesajTests()
        {
            Assert.StartsWith(Path.GetTempPath(), logPath);
            File.Delete(logPath);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        mesaj m;
        Form1 form1;
        Form2 form2;

        // Program gibi mesaj'ı açar; kullanıcı pencerelerini onun açtıkları arasından bulur
        void Start()
        {
            m = new mesaj();
            m.Show();
            form1 = Application.OpenForms.OfType<Form1>().Single();
            form2 = Application.OpenForms.OfType<Form2>().Single();
        }

        void LogIn()
        {
            form1.textBox1.Text = "ayşe";
            form1.button1.PerformClick();
            form2.textBox1.Text = "ali";
            form2.button1.PerformClick();
        }

        string[] Labels() => m.pnl_Scroll.Controls.Cast<Control>().Select(c => c.Text).ToArray();

        static string Log() => File.ReadAllText(logPath);

        // uyarı kutusunu bir zamanlayıcıyla kapatır, başlığını döndürür
        static string Warning(Button button)
        {
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null) { caption = box.Text; box.Close(); }
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
            return caption;
        }

        static void Mouse(Control c, string method, int x, int y) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        [Fact]
        public void StartOpensBothWindowsOnTheirLoginPanelsAndCreatesTheLog()
        {
            Start();
            Assert.True(form1.Visible && form1.panel1.Visible && !form1.panel2.Visible);
            Assert.True(form2.Visible && form2.panel1.Visible && !form2.panel2.Visible);
            Assert.Empty(m.pnl_Scroll.Controls);
            Assert.Equal("", Log());
        }

        [Fact]
        public void LoginSwitchesToTheChatPanelAndLogsTheName()
        {
            Start();
            LogIn();

            Assert.True(form1.panel2.Visible && !form1.panel1.Visible);
            Assert.Equal(new[] { "ayşe", "ayşe", "ayşe" }, new[] { form1.Text, form1.label2.Text, form1.name });
            Assert.Equal(new[] { "ali", "ali", "ali" }, new[] { form2.Text, form2.label2.Text, form2.name });
            Assert.Equal(new[] { "ayşe bağlandı", "ali bağlandı" }, Labels());
            Assert.Equal("ayşe bağlandı|ali bağlandı", Log());
        }

        [Fact]
        public void LoginRefusesAnEmptyNameAndTheOtherWindowsName()
        {
            Start();
            Assert.Equal("uyarı", Warning(form1.button1));
            Assert.True(form1.panel1.Visible && !form1.panel2.Visible);

            form1.textBox1.Text = "ayşe";
            form1.button1.PerformClick();
            form2.textBox1.Text = "ayşe";
            Assert.Equal("uyarı", Warning(form2.button1));
            Assert.True(form2.panel1.Visible && !form2.panel2.Visible);
            Assert.Null(form2.name);
            Assert.Equal(new[] { "ayşe bağlandı" }, Labels());
            Assert.Equal("ayşe bağlandı", Log());
        }

        [Fact]
        public void SendAddsTheMessageBelowTheLastOneAndToTheLog()
        {
            Start();
            LogIn();
            form1.textBox2.Text = "merhaba";
            form1.button2.PerformClick();
            form2.textBox2.Text = "selam";
            form2.button2.PerformClick();
            form2.button2.PerformClick();

            Assert.Equal(new[] { "ayşe bağlandı", "ali bağlandı", "ayşe\nmerhaba", "ali\nselam" }, Labels());
            Assert.Equal(new[] { 30, 60, 90, 120 }, m.pnl_Scroll.Controls.Cast<Control>().Select(c => c.Top));
            Assert.Equal("", form1.textBox2.Text + form2.textBox2.Text);
            Assert.Equal("ayşe bağlandı|ali bağlandı|ayşe\nmerhaba|ali\nselam", Log());
        }

        [Fact]
        public void StartShowsTheEarlierLogOneLabelPerEntry()
        {
            File.WriteAllText(logPath, "ayşe bağlandı|ayşe\nmerhaba|ali bağlandı");
            Start();
            Assert.Equal(new[] { "ayşe bağlandı", "ayşe\nmerhaba", "ali bağlandı" }, Labels());
        }

        [Fact]
        public void TemizleEmptiesThePanelAndTheLog()
        {
            File.WriteAllText(logPath, "ayşe bağlandı|ayşe\nmerhaba");
            Start();
            ((Button)m.Controls["button"]).PerformClick();
            Assert.Empty(m.pnl_Scroll.Controls);
            Assert.Equal("", Log());

            form1.textBox1.Text = "ali";
            form1.button1.PerformClick();
            Assert.Equal(30, m.pnl_Scroll.Controls[0].Top);
            Assert.Equal("ali bağlandı", Log());
        }

        [Fact]
        public void KapatEndsTheProgram()
        {
            var program = new Thread(() =>
            {
                var window = new mesaj();
                window.Shown += (s, e) => ((Button)window.Controls["button_Close"]).PerformClick();
                Application.Run(window);
            });
            program.Start();
            Assert.True(program.Join(TimeSpan.FromSeconds(30)));
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void DraggingMovesTheWindowByTheMouseOffset()
        {
            Start();
            var start = m.Location;
            Mouse(m.pnl_Scroll, "OnMouseDown", 10, 10);
            Mouse(m.pnl_Scroll, "OnMouseMove", 40, 25);
            Mouse(m.pnl_Scroll, "OnMouseUp", 40, 25);
            Mouse(m.pnl_Scroll, "OnMouseMove", 90, 90);
            Assert.Equal(new Point(start.X + 30, start.Y + 15), m.Location);
        }
    }
}
