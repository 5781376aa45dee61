using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// The e-mail job: the card sent as a JPEG through the local SMTP stand-in (stubs/smtp, started
    /// by .ci/run; its Maildir lies beside the XDG_CONFIG_HOME that makes Mono trust it).
    /// </summary>
    public class MailTests
    {
        // The messages the program shows, answered as a user would with OK.
        private readonly List<string> shown = new List<string>();

        private static string Maildir()
        {
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Assert.False(string.IsNullOrEmpty(config), "start stubs/smtp/run.sh and set XDG_CONFIG_HOME as the README says");
            return Path.Combine(Path.GetDirectoryName(config.TrimEnd('/')), "Maildir", "new");
        }

        // The shipped birthday card, opened as File > Open does, then the mail window as the
        // E-mail command opens it, pointed at the stand-in.
        private static RalsaLix.Mail.Mail OpenMail()
        {
            MainForm m = TestWindow.Shown();
            Child1.child.tempflag = false;
            m.enableallcontrols();
            m.DeserializeData2(Path.Combine(TestWindow.Templates(), "Birthday Party.gtm"));
            Application.DoEvents();
            Directory.CreateDirectory(Application.StartupPath + "/dataset");
            RalsaLix.Mail.Mail mail = new RalsaLix.Mail.Mail();
            mail.UserName = "Card Sender";
            mail.EmailId = "sender@example.com";
            mail.Password = "secret";
            mail.SmptServer = "localhost";
            mail.PortNo = "2525";
            mail.EnableSSL = true;
            mail.Show(m);
            Application.DoEvents();
            return mail;
        }

        // Send as the Send button does; message boxes are closed as they open and their text kept.
        private void Send(RalsaLix.Mail.Mail mail, string to)
        {
            mail.txtTo.Text = to;
            mail.txtSubject.Text = "Card";
            SynchronizationContext before = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += delegate
            {
                // An exception leaving a tick stops this timer for good under Mono, and the next box would
                // then wait forever: it is kept as a message instead, so the test fails rather than hangs.
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                }
                catch (Exception ex)
                {
                    shown.Add(ex.ToString());
                }
            };
            closer.Start();
            try
            {
                typeof(RalsaLix.Mail.Mail).GetMethod("btnSendMail_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mail, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                closer.Dispose();
                SynchronizationContext.SetSynchronizationContext(before);
            }
        }

        // The card each recipient got: the JPEG attached to the one stored message sent to them.
        private static Bitmap CardSentTo(string recipient)
        {
            string[] found = Directory.GetFiles(Maildir()).Where(f => File.ReadAllText(f).Contains("To: " + recipient)).ToArray();
            Assert.Single(found);
            string text = File.ReadAllText(found[0]);
            Match part = Regex.Match(text, "content-type: image/jpeg; name=GreetingCard.Jpeg(?:\r?\n\\S.*)*\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)", RegexOptions.IgnoreCase);
            Assert.True(part.Success, "no card JPEG in the message to " + recipient);
            return new Bitmap(new MemoryStream(Convert.FromBase64String(part.Groups[1].Value.Replace("\r", "").Replace("\n", ""))));
        }

        // Pixels that differ between two cards, every other one right of the first two fifths.
        private static int Differing(Bitmap a, Bitmap b)
        {
            int n = 0;
            for (int y = 0; y < a.Height; y += 2)
            {
                for (int x = a.Width * 2 / 5; x < a.Width; x += 2)
                {
                    Color p = a.GetPixel(x, y), q = b.GetPixel(x, y);
                    if (Math.Abs(p.R - q.R) + Math.Abs(p.G - q.G) + Math.Abs(p.B - q.B) > 90) n++;
                }
            }
            return n;
        }

        [Fact]
        public void TheCardGoesToEachRecipientAsAJpeg()
        {
            string id = Guid.NewGuid().ToString("N");
            RalsaLix.Mail.Mail mail = OpenMail();
            try
            {
                Send(mail, "ann" + id + "@example.com,ben" + id + "@example.org");
                Assert.Equal(new[] { "E-Mail Sent Successfully." }, shown);
                using (Bitmap a = CardSentTo("ann" + id + "@example.com"), b = CardSentTo("ben" + id + "@example.org"))
                {
                    int width = Convert.ToInt32(300 / 96f * MainForm.mainfrm.panel26.Width);
                    Assert.InRange(a.Width, width - 2, width + 2);
                    Assert.Equal(0, Differing(a, b));
                }
            }
            finally
            {
                mail.Dispose();
                RalsaLix.Mail.Mail._mail = null;
            }
        }

        [Fact]
        public void ABatchSeriesFillsOneCardPerRecipient()
        {
            string id = Guid.NewGuid().ToString("N");
            string series = Application.StartupPath + "/dataset/Guests" + id;
            RalsaLix.Mail.Mail mail = OpenMail();
            try
            {
                File.WriteAllLines(series, new[] { "Alice", "Bob", "Carol" });
                UserControl2 name = Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "groom");
                name.barsource = "Batch Processing Series";
                name.bardataset = Path.GetFileName(series);
                mail.EnableDataSet = true;
                string[] to = { "a" + id + "@example.com", "b" + id + "@example.com", "c" + id + "@example.com" };
                Send(mail, string.Join(",", to));
                Assert.Equal(new[] { "E-Mail Sent Successfully." }, shown);
                Bitmap[] cards = to.Select(CardSentTo).ToArray();
                Assert.True(Differing(cards[0], cards[1]) > 50);
                Assert.True(Differing(cards[1], cards[2]) > 50);
                Assert.True(Differing(cards[0], cards[2]) > 50);
                foreach (Bitmap b in cards)
                {
                    b.Dispose();
                }
            }
            finally
            {
                File.Delete(series);
                mail.Dispose();
                RalsaLix.Mail.Mail._mail = null;
            }
        }

        [Fact]
        public void AnEmptyRecipientListIsRefused()
        {
            RalsaLix.Mail.Mail mail = OpenMail();
            try
            {
                Send(mail, "  ");
                Assert.Equal(new[] { "Please specify the Recipient E-mail address ." }, shown);
                Assert.False(mail.backgroundWorker1.IsBusy);
            }
            finally
            {
                mail.Dispose();
                RalsaLix.Mail.Mail._mail = null;
            }
        }
    }
}
