/*
 * Hosts a chat log shared by two other windows, Form1 and Form2, each of which first takes a user
 * name and then sends messages. On load it shows both windows, hooks their buttons to the handlers
 * here, and replays the text file in the Personal folder as one yellow label per entry, with
 * entries separated by '|'. Each handler reads the whole file into log, rewrites it with any new
 * entry appended, and adds the same text as a label through mesaj_Olustur. The borderless window
 * is dragged with the mouse, and the clear button empties both the panel and the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Mesaj
{
    public partial class mesaj : Form
    {
        /// <summary>
        /// mouseDown and lastLocation are set on press and read while moving, so the borderless
        /// form can be dragged.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        /// <summary>
        /// Both chat windows are created with this form, and their button handlers are attached in
        /// mesaj_Load.
        /// </summary>
        Form1 form1=new Form1();
        Form2 form2 = new Form2();
        /// <summary>
        /// Counts labels created since the last clear; each label is named "message" plus this
        /// count, which mesaj_Olustur uses to find the previous label.
        /// </summary>
        int number = 0;

        // kayıt yeri
        string dizin = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "mesajlog.txt");
        string dizin0 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\mesajlognumber.txt");
        /// <summary>
        /// Holds the file contents from the latest read; every handler refreshes it right before
        /// rewriting the file, so earlier entries are kept.
        /// </summary>
        string log = "";
        

        public mesaj()
        {
            InitializeComponent();
        }

        private void mesaj_Load(object sender, EventArgs e)
        {
            // Centres horizontally and sits 250 pixels above vertical centre: on a 1920x1080
            // screen with this 216x228 form, X = 960 - 108 = 852 and Y = 540 - 114 - 250 = 176.
            Location = new Point(
                Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2,
                Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2-250);

            // From the handler bodies, button1 on each window submits the user name and button2
            // sends a message.
            form2.button2.Click += form2button2;
            form1.button2.Click += form1button2;
            form2.button1.Click += form2button1;
            form1.button1.Click += form1button1;
            form1.Show();
            form2.Show();
            if (File.Exists(dizin))
            {
                

                StreamReader k = new StreamReader(dizin);
                log = k.ReadToEnd();
                k.Close();

                // Any '|' inside a saved message also splits here. An empty file splits into one
                // empty string, so one blank label is still created.
                foreach (string str in log.Split('|'))
                {

                    mesaj_Olustur(str);
                }
            }
            
            else {
                

                // Creates the file so later handlers, which always open it for reading first, find
                // it present.
                FileStream r = File.Create(dizin);
                r.Close();
            }


        }
        private void mesaj_Olustur(string text)
        {
            // Bir etiket üretip mesajı bir önceki mesajın altına yerleştirdik
            number++;
            Label lbl = new Label()
            {
                AutoSize = true,
                Name = "message" + number.ToString(),
                Text = text,
                BackColor = Color.Yellow,
                ForeColor = Color.Black
            };
            // The first label goes at Y = 30, and each later label goes 30 pixels below the
            // previous label's top, so the third lands at Y = 90.
            if (number == 1)
            {
                lbl.Location = new Point(10, 30);
            }
            if (number != 1)
            {
                // Finds the previous label by its generated name to take its vertical position.
                foreach (Control cl in pnl_Scroll.Controls)
                {
                    if (cl.Name == "message" + (number - 1).ToString())
                    {
                        lbl.Location = new Point(10, cl.Location.Y + 30);
                    }
                }
            }
            
            pnl_Scroll.Controls.Add(lbl);
            // Scrolls to the bottom so the newest label is visible.
            pnl_Scroll.VerticalScroll.Value = pnl_Scroll.VerticalScroll.Maximum;


        }
        private void form1button2(object sender, EventArgs e)
        {
            // kayıt yerini okuduk
            StreamReader q = new StreamReader(dizin);
            // The file is read in full and closed before the StreamWriter below is opened, because
            // that constructor truncates the file; log is then written back, with or without the
            // new entry.
            log = q.ReadToEnd();
            q.Close();
            //kayıt yerinin içeriğini sildik
            StreamWriter w = new StreamWriter(dizin);

            
            // form1 den veri gelirse kayıt yerine yazdırdık
            if (form1.textBox2.Text != "")
            {
                // A separator goes only between entries. For example, log "ali bağlandı", window
                // title "ali" and text "selam" become "ali bağlandı|ali\nselam".
                if (log == "")
                {
                    mesaj_Olustur(form1.Text + "\n" + form1.textBox2.Text);
                    w.Write(form1.Text + "\n" + form1.textBox2.Text);
                    form1.textBox2.Text = "";
                    w.Close();
                }
                else
                {
                    mesaj_Olustur(form1.Text + "\n" + form1.textBox2.Text);
                    w.Write(log + "|" + form1.Text + "\n" + form1.textBox2.Text);
                    form1.textBox2.Text = "";
                    w.Close();
                }
                
            }
            else
            {
                // With no text to send, the truncated file is restored unchanged from log.
                w.Write(log);
                w.Close();
            }
        }
        /// <summary>
        /// Same steps as form1button2, applied to the second window's title and text box.
        /// </summary>
        private void form2button2(object sender, EventArgs e)
        {
            // kayıt yerini okuduk
            StreamReader q = new StreamReader(dizin);
            log = q.ReadToEnd();
            q.Close();
            //kayıt yerinin içeriğini sildik
            StreamWriter w = new StreamWriter(dizin);
            
            
            // form2 den veri gelirse kayıt yerine yazdırdık
            if (form2.textBox2.Text != "")
            {
                if (log == "")
                {
                    mesaj_Olustur(form2.Text + "\n" + form2.textBox2.Text);
                    w.Write(form2.Text + "\n" + form2.textBox2.Text);
                    form2.textBox2.Text = "";
                    w.Close();
                }
                else
                {
                    mesaj_Olustur(form2.Text + "\n" + form2.textBox2.Text);
                    w.Write(log + "|" + form2.Text + "\n" + form2.textBox2.Text);
                    form2.textBox2.Text = "";
                    w.Close();
                }
                
            }
            else
            {
                w.Write(log);
                w.Close();
            }

        }
        /// <summary>
        /// Accepts the first window's user name, switches it from the name panel to the chat panel,
        /// and logs a "bağlandı" entry.
        /// </summary>
        private void form1button1(object sender, EventArgs e)
        {
            //kayıt yerini okuduk
            StreamReader q = new StreamReader(dizin);
            log = q.ReadToEnd();
            q.Close();

            if (form1.textBox1.Text != "")
            {
                // Compared with the other window's stored name, so the two windows cannot share a
                // name.
                if (form1.textBox1.Text == form2.name)
                {
                    MessageBox.Show("Lütfen farklı bir kullaıcı adı alınız.", "uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (log == "")
                    {
                        form1.panel1.Visible = false;

                        form1.panel2.Visible = true;

                        form1.Size = new System.Drawing.Size(300, 300);
                        // The title becomes the user name, which form1button2 then puts before
                        // each message.
                        form1.Text = form1.textBox1.Text;
                        form1.name = form1.textBox1.Text;
                        form1.label2.Text = form1.textBox1.Text;
                        mesaj_Olustur(form1.textBox1.Text + " bağlandı");

                        // kayıt yerine bağlandı yazısını yazdık alta geçtik
                        StreamWriter w = new StreamWriter(dizin);
                        w.Write(form1.textBox1.Text + " bağlandı");
                        w.Close();
                    }
                    else
                    {
                        form1.panel1.Visible = false;

                        form1.panel2.Visible = true;

                        form1.Size = new System.Drawing.Size(300, 300);
                        form1.Text = form1.textBox1.Text;
                        form1.name = form1.textBox1.Text;
                        form1.label2.Text = form1.textBox1.Text;
                        mesaj_Olustur(form1.textBox1.Text + " bağlandı");

                        // kayıt yerine bağlandı yazısını yazdık alta geçtik
                        StreamWriter w = new StreamWriter(dizin);
                        w.Write(log + "|" + form1.textBox1.Text + " bağlandı");
                        w.Close();
                    }
                    
                    
                }

                
            }
            else
            {
                MessageBox.Show("Lütfen kutucuğu boş bırakmayınız.", "uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Mirror of form1button1 for the second window, checking its name against the first
        /// window's name.
        /// </summary>
        private void form2button1(object sender, EventArgs e)
        {

            //kayıt yerini okuduk
            StreamReader q = new StreamReader(dizin);
            log = q.ReadToEnd();
            q.Close();

            if (form2.textBox1.Text != "")
            {
                if (form2.textBox1.Text == form1.name)
                {
                    MessageBox.Show("Lütfen farklı bir kullaıcı adı alınız.", "uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (log == "")
                    {
                        form2.panel1.Visible = false;

                        form2.panel2.Visible = true;

                        form2.Size = new System.Drawing.Size(300, 300);
                        form2.Text = form2.textBox1.Text;
                        form2.name = form2.textBox1.Text;
                        form2.label2.Text = form2.textBox1.Text;
                        mesaj_Olustur(form2.textBox1.Text + " bağlandı");

                        // kayıt yerine bağlandı yazısını yazdık alta geçtik
                        StreamWriter w = new StreamWriter(dizin);
                        w.Write(form2.textBox1.Text + " bağlandı");
                        w.Close();
                    }
                    else
                    {
                        form2.panel1.Visible = false;

                        form2.panel2.Visible = true;

                        form2.Size = new System.Drawing.Size(300, 300);
                        form2.Text = form2.textBox1.Text;
                        form2.name = form2.textBox1.Text;
                        form2.label2.Text = form2.textBox1.Text;
                        mesaj_Olustur(form2.textBox1.Text + " bağlandı");

                        // kayıt yerine bağlandı yazısını yazdık alta geçtik
                        StreamWriter w = new StreamWriter(dizin);
                        w.Write(log + "|" + form2.textBox1.Text + " bağlandı");
                        w.Close();
                    }
                    
                    
                }
                
            }
            else
            {
                MessageBox.Show("Lütfen kutucuğu boş bırakmayınız.", "uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        private void pnl_MouseDown(object sender, MouseEventArgs e)
        {

            mouseDown = true;
            // Stored in the pressed control's client coordinates. Handlers are attached to both
            // the panel and the form, and press and move arrive from the same control.
            lastLocation = e.Location;
        }

        private void pnl_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Shifts the form by the cursor's travel since the press: pressing at (20,5) and
                // moving to (25,8) moves the form by (5,3).
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                this.Update();
            }
        }

        private void pnl_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Resetting number makes the next label "message1" at Y = 30 again.
            pnl_Scroll.Controls.Clear();
            number = 0;

            // Overwrites the log file with nothing, so a restart replays no messages.
            StreamWriter w = new StreamWriter(dizin);
            w.Write("");
            w.Close();


        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // Ends the message loop, closing this form together with both chat windows.
            Application.Exit();
        }
    }
}
