/*
 * These tests drive the scanner form through the shared fixture in four ways: a card line written
 * to the serial peer, text pushed into the Zebra input, webcam frames, and direct calls to Detect.
 * Each test then reads the form's fields and status label. Card text is pipe-separated: ID, a
 * second number, name, a ddMMyyyy birth date, gender, place, and optionally an issue date. The
 * form is expected to show those dates as dd/MM/yyyy. Tests that swap the form instance or change
 * settings put them back in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Scanner_SDK_Sample_Application;
using Xunit;

namespace IDCardScanner.Tests
{
    /// <summary>
    /// The "App" collection makes these tests share one fixture instance and keeps them from
    /// running in parallel with the other tests in that collection.
    /// </summary>
    [Collection("App")]
    public class DeviceTests
    {
        private readonly AppFixture App;

        public DeviceTests(AppFixture app)
        {
            App = app;
            // xUnit builds a new class instance for each test, so every test starts from cleared
            // fields. A name left over from an earlier test therefore cannot satisfy a WaitFor.
            App.Ui(() => App.Call("ClearControl"));
        }

        [Fact]
        public void SerialReaderLineFillsTheFields()
        {
            using (FileStream peer = new FileStream(AppFixture.SerialPeer, FileMode.Open, FileAccess.Write))
            {
                // This is one CRLF-terminated line of six fields. The birth date 20111995 should
                // come back as 20/11/1995.
                byte[] line = Encoding.UTF8.GetBytes("079200000002|111222333|Lê Thị Hồng|20111995|Nữ|Đà Nẵng\r\n");
                peer.Write(line, 0, line.Length);
            }

            // Serial data arrives asynchronously, so the test polls until the name appears and
            // only then checks the other fields.
            AppFixture.WaitFor(() => App.Text("txt_name") == "Lê Thị Hồng");
            Assert.Equal("079200000002", App.Text("txt_cccd"));
            Assert.Equal("20/11/1995", App.Text("txt_birthday"));
            // The gender field "Nữ" is expected to select the female radio button.
            Assert.True(App.Ui(() => App.Get<System.Windows.Forms.RadioButton>("rd_female").Checked));
        }

        [Fact]
        public void SerialReaderReconnectsWhenTheFormIsShownAgain()
        {
            App.Ui(() => App.Form.Hide());
            // The released reader's thread ends within its half-second read timeout.
            System.Threading.Thread.Sleep(600);
            // The second card can only be filled in if the reader was opened again when the form
            // was shown.
            App.Ui(() => App.Form.Show());
            using (FileStream peer = new FileStream(AppFixture.SerialPeer, FileMode.Open, FileAccess.Write))
            {
                byte[] line = Encoding.UTF8.GetBytes("079200000006|111222444|Hà Văn Dũng|02021992|Nam|Lào Cai\r\n");
                peer.Write(line, 0, line.Length);
            }

            AppFixture.WaitFor(() => App.Text("txt_name") == "Hà Văn Dũng");
        }

        [Fact]
        public void ZebraScanFillsTheFieldsAndAMalformedOneIsReported()
        {
            // This scan has seven fields, so its issue date 02022020 is checked as 02/02/2020.
            App.ZebraInput.Push("079200000003|987654321|Phạm Văn C|01011980|Nam|Cần Thơ|02022020");
            AppFixture.WaitFor(() => App.Text("txt_name") == "Phạm Văn C");
            Assert.Equal("02/02/2020", App.Text("txt_issueDate"));

            App.ZebraInput.Push("not|a card");
            // The status shows a fixed prefix followed by the raw scanned text, in red.
            AppFixture.WaitFor(() => App.Ui(() => App.StatusLabel().Text) == "Không đúng định dạng:not|a card");
            Assert.Equal(Color.Red, App.Ui(() => App.StatusLabel().ForeColor));
            // The rejected scan leaves the previous card's fields in place.
            Assert.Equal("Phạm Văn C", App.Text("txt_name"));
        }

        [Fact]
        public void ClosedFormNoLongerTakesZebraScans()
        {
            try
            {
                Program.enableComPort = false;
                // With the COM port disabled, a second form is created, shown and closed. This
                // puts the app through a form close while the live form stays in place.
                FormQR1 closed = App.Ui(() => new FormQR1());
                App.Ui(() => closed.Show());
                App.Ui(() => closed.Close());
            }
            finally
            {
                // This restores the form singleton to the fixture's form and reapplies test
                // settings, because the test changed enableComPort and opened a new form.
                typeof(FormQR1).GetField("m_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, App.Form);
                App.ApplyTestSettings();
            }
            // The Zebra form's private barcode delegate is invoked directly with a sender and the
            // scanned text. The name appearing afterwards shows that the live form still receives
            // scans.
            Delegate scanned = (Delegate)typeof(FormZebra).GetField("onBarcodeEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(FormZebra.GetInstance());
            scanned.DynamicInvoke(FormZebra.GetInstance(), "079200000007|555666777|Lý Thị Én|03031993|Nữ|Sơn La");

            AppFixture.WaitFor(() => App.Text("txt_name") == "Lý Thị Én");
        }

        [Fact]
        public void WebcamFramesFreeTheFrameTheyReplace()
        {
            App.Call("OnWebcamPictureFrame", null, new AForge.Video.NewFrameEventArgs(new Bitmap(40, 30)));
            Image first = App.Ui(() => App.Get<PictureBox>("picFront").Image);
            App.Call("OnWebcamPictureFrame", null, new AForge.Video.NewFrameEventArgs(new Bitmap(40, 30)));

            Assert.NotSame(first, App.Ui(() => App.Get<PictureBox>("picFront").Image));
            // Reading Width on a disposed GDI+ image throws ArgumentException, so this shows the
            // replaced frame was freed.
            Assert.Throws<ArgumentException>(() => first.Width);

            // A frame over a file being loaded leaves the box's own placeholder for the next file.
            string fileA = Path.Combine(Path.GetTempPath(), "front-a.png"), fileB = Path.Combine(Path.GetTempPath(), "front-b.png");
            new Bitmap(20, 10).Save(fileA);
            new Bitmap(30, 15).Save(fileB);
            // The file path is set and a frame sent in one call, so the frame lands while the file
            // is loading. The box should still end up showing the 20-pixel-wide file.
            App.Ui(() =>
            {
                App.Ctl("browseFileFront").Text = fileA;
                App.Call("OnWebcamPictureFrame", null, new AForge.Video.NewFrameEventArgs(new Bitmap(40, 30)));
            });
            AppFixture.WaitFor(() => App.Ui(() => App.Get<PictureBox>("picFront").Image.Width) == 20);
            App.Ui(() => App.Ctl("browseFileFront").Text = fileB);
            // Switching to the 30-pixel file must replace the image again, showing the webcam
            // frame was not kept in its place.
            AppFixture.WaitFor(() => App.Ui(() => App.Get<PictureBox>("picFront").Image.Width) == 30);
        }

        [Fact]
        public void WebcamScanResumesAfterTheFileDialogIsCancelled()
        {
            Bitmap qr = AppFixture.QrImage("079200000005|321321321|Đỗ Văn Cam|01011970|Nam|Hà Giang");
            // The first frame arrives while m_imagePath is non-empty. The same QR frame is then
            // sent with the path cleared, and it must fill the fields.
            App.Set("m_imagePath", "selecting");
            App.Call("OnWebcamQRFrame", null, new AForge.Video.NewFrameEventArgs(qr));
            App.Set("m_imagePath", "");
            App.Call("OnWebcamQRFrame", null, new AForge.Video.NewFrameEventArgs(qr));

            AppFixture.WaitFor(() => App.Text("txt_name") == "Đỗ Văn Cam");
        }

        [Fact]
        public void FileScanFillsTheFieldsOrShowsTheError()
        {
            // The captured output is cleared first so the later sound check only matches this
            // scan.
            App.ClearOutput();
            App.Ui(() =>
            {
                App.Set("m_imagePath", "card.png");
                App.Call("Detect", AppFixture.QrImage("079200000004|123123123|Võ Thị Ánh|15031999|Nữ|Vũng Tàu"));
            });
            Assert.Equal("Võ Thị Ánh", App.Text("txt_name"));
            Assert.False(App.Ui(() => App.Ctl("lbl_cannotRead").Visible));
            Assert.Equal("", App.Get<string>("m_imagePath"));
            // A successful decode logs the ding sound being played.
            Assert.Contains(@"Sound: playing sound\DING.mp3", App.Output());

            App.Ui(() =>
            {
                App.Call("ClearControl");
                App.Set("m_imagePath", "blank.png");
                // A blank 300x200 bitmap has no code to read. The fields stay empty and the
                // cannot-read label appears.
                App.Call("Detect", new Bitmap(300, 200));
            });
            Assert.Equal("", App.Text("txt_cccd"));
            Assert.True(App.Ui(() => App.Ctl("lbl_cannotRead").Visible));
            Assert.Equal("", App.Get<string>("m_imagePath"));
            // Both outcomes reset m_imagePath to empty, and after a failure the detecting flag
            // must be false again.
            Assert.False(App.Get<AtomicBool>("_isDetecting").Get());
        }
    }
}
