/*
 * Reads an identity-card QR payload from a webcam, a chosen image file, a serial reader or a
 * barcode event, fills the form fields, looks up the stored person and saves a check-in or
 * check-out record with optional front and back photos. Webcam frames pass through OnWebcamQRFrame
 * to Detect on a worker task, and _isDetecting keeps it to one scan at a time. Each source then
 * reaches DisplayResult and DisplayExistPerson on the UI thread, followed by Save when auto save
 * is on. m_imagePath is shared between the file browser, the frame handler and Detect, and while
 * it is non-empty webcam scanning pauses. Shown starts the devices, VisibleChanged releases and
 * restarts them, and FormClosed stops them and drops the singleton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json.Linq;
using RelayLib;
using Scanner_SDK_Sample_Application;
using TGMT;
using TGMTcontrols;
using TGMTcs;
using System.Management;
using QrScanner;
using IDCardScanner.UC;
using IDCardScanner.Device;


namespace IDCardScanner
{
    public partial class FormQR1 : Form
    {
        /// <summary>
        /// Set by the frame handler before a scan task is queued and cleared by Detect once it
        /// finishes (after Program.delay) or bails out, so frames arriving meanwhile are only
        /// displayed.
        /// </summary>
        private AtomicBool _isDetecting = new AtomicBool(false);

        /// <summary>
        /// Cleared in FormQR_FormClosed, so the next GetInstance call builds a fresh form.
        /// </summary>
        private static FormQR1 m_instance;
        private VideoCaptureDevice m_webcamQR;
        private VideoCaptureDevice m_webcamPicture;
        /// <summary>
        /// Kept in the same order as cb_group's items by LoadPersonGroup, so a combo index is also
        /// an index into this list in DisplayExistPerson and Save.
        /// </summary>
        private List<PersonGroup> m_personGroups = new List<PersonGroup>();

        private Bitmap g_bmpMicro;
        /// <summary>
        /// Latest clone of a picture-camera frame; each new frame disposes the previous clone
        /// before replacing it.
        /// </summary>
        private Bitmap m_bmp = null;

        /// <summary>
        /// Guards m_imagePath, which is read on the camera thread and the scan task and written on
        /// the UI thread.
        /// </summary>
        private readonly object m_lockerImagePath = new object();
        private static readonly object m_lockerDetecting = new object();
        /// <summary>
        /// Held while cloning a frame for Detect.
        /// </summary>
        private readonly object _bitmapLock = new object();
        private HoneywellReader m_honeywellReader;
        private Person m_person = null;
        /// <summary>
        /// Person found by the last lookup; Save updates this record instead of creating one, and
        /// ClearControl resets it to null.
        /// </summary>
        private Person m_existPerson = null;

        /// <summary>
        /// Both flags are read on camera and scan threads to drop work once the form is closed or
        /// hidden.
        /// </summary>
        private bool m_formClosed = false;
        private bool m_formVisible = false;
        /// <summary>
        /// Set when hiding the form has released the devices; showing it again restarts them.
        /// </summary>
        private bool m_released = false;
        /// <summary>
        /// Saves made since this form was created; it numbers the result cards.
        /// </summary>
        private int m_count = 0;

        /// <summary>
        /// When false, picFront (or picBack for the next flag) stops receiving frames and keeps the
        /// last one as its snapshot; the snapshot buttons toggle these.
        /// </summary>
        private bool m_playWebcam1 = true;
        private bool m_playWebcam2 = true;

        /// <summary>
        /// Starts at the stored appearance total when the form is shown and rises by one per save;
        /// compared with Program.MAX_TRIAL when unlicensed.
        /// </summary>
        private int m_numAppear = 0;

        /// <summary>
        /// Save ignores calls within one second of this time.
        /// </summary>
        private DateTime m_lastSaveTime = DateTime.Now;

        /// <summary>
        /// "" means no file scan is pending; "selecting" while the file dialog is open; the file
        /// path while its scan runs. Detect sets it back to "".
        /// </summary>
        string m_imagePath = "";

        /// <summary>
        /// The card numbers as read; with hideText on, the boxes show only their first five digits.
        /// </summary>
        private string m_readCCCD = "";
        private string m_readCMND = "";

        public FormQR1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily creates the single form instance on first use, or again after the previous one
        /// closed.
        /// </summary>
        public static FormQR1 GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormQR1();
            }
            return m_instance;
        }

        /// <summary>
        /// Applies stored settings; auto save disables the manual Save button, and the card type
        /// defaults to its first item.
        /// </summary>
        private void FormQR_Load(object sender, EventArgs e)
        {
            panelWebcam.Visible = Program.showPanelWebcam;
            chk_autoSave.Checked = Program.autoSave;
            btn_save.Enabled = !Program.autoSave;

            cb_cardType.SelectedIndex = 0;
        }

        /// <summary>
        /// Groups are loaded before the cameras and serial reader start, so a lookup from the first
        /// scan can map the person's group to a combo index.
        /// </summary>
        private void FormQR1_Shown(object sender, EventArgs e)
        {
            // Seeds the trial counter used by Save.
            m_numAppear = AppearMgr.CountTotalAppear();

            if (Program.enableZebra)
            {
                FormZebra.GetInstance().onBarcodeEvent += OnBarcodeEvent;
                FormZebra.GetInstance().performGetScanner();
                FormZebra.GetInstance().PerformLEDAction(true, 1);
                FormZebra.GetInstance().BeepAsync(2);
            }


            ClearControl();
            LoadPersonGroup();

            StartWebcamQR();
            if (Program.enableComPort)
            {
                ConnectCOMPort();
            }
        }

        private void FormQR_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form releases the cameras and the serial reader, and showing it again
            // restarts them. The frame handlers also check m_formVisible.
            m_formVisible = Visible;
            if (!m_formVisible)
            {
                StopAllWebcam();
                DisconnectHoneywell();
                m_released = true;
            }
            else if (m_released)
            {
                m_released = false;
                StartWebcamQR();
                if (Program.enableComPort)
                {
                    ConnectCOMPort();
                }
            }
        }

        private void FormQR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set first so frame handlers and any running Detect stop acting before the devices
            // are torn down.
            m_formClosed = true;

            StopAllWebcam();
            DisconnectHoneywell();
            if (Program.enableZebra)
            {
                FormZebra.GetInstance().onBarcodeEvent -= OnBarcodeEvent;
            }
            // Lets GetInstance build a new form next time.
            m_instance = null;
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            // Marking a file scan as pending before the dialog opens stops webcam frames from
            // queuing scans while the user is choosing.
            lock (m_lockerImagePath)
            {
                m_imagePath = "selecting";
            }
            lbl_cannotRead.Visible = false;
            ClearControl();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image file |*.jpg;*.JPG;*.png;*.PNG;*.bmp;*.BMP";
            ofd.ShowDialog();

            // An empty name means the dialog was cancelled; clearing the flag lets webcam scanning
            // resume.
            if (ofd.FileName == "")
            {
                m_imagePath = "";
                return;
            }

            //Không biết nguyên nhân, đôi khi bị không load được ảnh
            Thread.Sleep(100);

            lock (m_lockerImagePath)
            {
                m_imagePath = ofd.FileName;
            }

            // A second bitmap is loaded for Detect because Detect disposes the bitmap it scans,
            // which would break the one on display.
            picSurface.Image = TGMTimage.LoadBitmapWithoutLock(m_imagePath);
            picSurface.Refresh();

            Bitmap bmp = TGMTimage.LoadBitmapWithoutLock(m_imagePath);
            // Detect clears m_imagePath when done and shows lbl_cannotRead if the image held no
            // code.
            Task.Run(() =>
            {
                Detect(bmp);
            });
        }

        /// <summary>
        /// Restarts both cameras from the saved settings; it does nothing when the webcam panel is
        /// hidden.
        /// </summary>
        private void StartWebcamQR()
        {
            if (!Program.showPanelWebcam)
            {
                return;
            }

            // Existing devices are stopped before new ones are opened on the same indexes.
            if (m_webcamQR != null)
            {
                m_webcamQR.Stop();
            }

            if (m_webcamPicture != null)
            {
                m_webcamPicture.Stop();
            }

            FilterInfoCollection capDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            // A camera opens only when enabled and its saved index is within the enumerated
            // devices; with one device attached, index 1 is skipped.
            if (Program.enableWebcamQR && Program.wcQRIdx > -1 && Program.wcQRIdx < capDevices.Count)
            {
                m_webcamQR = new VideoCaptureDevice(capDevices[Program.wcQRIdx].MonikerString);
                m_webcamQR.NewFrame += new NewFrameEventHandler(OnWebcamQRFrame);

                // Resolution comes from the saved per-camera index through
                // TGMTwebcam.SelectResolution.
                m_webcamQR.VideoResolution = TGMTwebcam.SelectResolution(m_webcamQR, Program.resolutionQRIdx);
                m_webcamQR.Start();
            }

            if (Program.enableWebcamPicture && Program.wcPictureIdx > -1 && Program.wcPictureIdx < capDevices.Count)
            {
                m_webcamPicture = new VideoCaptureDevice(capDevices[Program.wcPictureIdx].MonikerString);
                m_webcamPicture.NewFrame += new NewFrameEventHandler(OnWebcamPictureFrame);

                m_webcamPicture.VideoResolution = TGMTwebcam.SelectResolution(m_webcamPicture, Program.resolutionPictureIdx);
                m_webcamPicture.Start();
            }
        }

        /// <summary>
        /// Restarts only the picture camera, used by the snapshot buttons. Unlike StartWebcamQR it
        /// does not check Program.enableWebcamPicture.
        /// </summary>
        private void StartWebcamPicture()
        {
            if (!Program.showPanelWebcam)
            {
                return;
            }

            if (m_webcamPicture != null)
            {
                m_webcamPicture.Stop();
            }

            FilterInfoCollection capDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (Program.wcPictureIdx > -1 && Program.wcPictureIdx < capDevices.Count)
            {
                m_webcamPicture = new VideoCaptureDevice(capDevices[Program.wcPictureIdx].MonikerString);
                m_webcamPicture.NewFrame += new NewFrameEventHandler(OnWebcamPictureFrame);

                m_webcamPicture.VideoResolution = TGMTwebcam.SelectResolution(m_webcamPicture, Program.resolutionPictureIdx);
                m_webcamPicture.Start();
            }
        }

        /// <summary>
        /// Runs on the capture thread for each QR-camera frame. Every frame is displayed, but a
        /// scan starts only when none is running and no file scan is pending.
        /// </summary>
        private void OnWebcamQRFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Frames are also dropped while the test form is visible.
            if (m_formClosed || !m_formVisible || Program.formTestVisible)
            {
                return;
            }
            if (eventArgs.Frame == null)
            {
                return;
            }

            // The frame belongs to the capture device, so the box gets its own clone; ShowFrame
            // disposes the clone it replaces.
            ShowFrame(picQR, TGMTimage.FastClone(eventArgs.Frame));

            //Nếu đang quét thì không quét tiếp
            if (_isDetecting.Get())
            {
                return;
            }

            //set cho thread khác quét
            _isDetecting.Set(true);

            lock (m_lockerImagePath)
            {
                //Nếu đang load quét thì bỏ qua
                if (m_imagePath != "")
                {
                    // A file scan owns the scanner, so the flag set just above is released and
                    // this frame is skipped.
                    _isDetecting.Set(false);
                    return;
                }
            }

            Bitmap bmp;

            lock (_bitmapLock)
            {
                bmp = TGMTimage.FastClone(eventArgs.Frame);
            }

            // Scanning runs on a worker task so the capture thread is not held up; Detect disposes
            // bmp.
            Task.Run(() =>
            {
                Detect(bmp);
            });

        }

        /// <summary>
        /// Feeds the picture camera's frames to the front and back boxes while their play flags are
        /// on.
        /// </summary>
        private void OnWebcamPictureFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (m_formClosed || !m_formVisible)
            {
                return;
            }

            if (m_bmp != null)
            {
                m_bmp.Dispose();
            }

            if (eventArgs.Frame == null)
            {
                return;
            }

            m_bmp = (Bitmap)eventArgs.Frame.Clone();

            if (m_playWebcam1)
            {
                // Each box gets a separate clone because ShowFrame disposes whatever image a box
                // held before.
                ShowFrame(picFront, (Bitmap)eventArgs.Frame.Clone());
            }
            if (m_playWebcam2)
            {
                ShowFrame(picBack, (Bitmap)eventArgs.Frame.Clone());
            }

        }

        /// <summary>
        /// Puts a frame in a box on the UI thread, which also paints the box, and frees the frame it
        /// replaces; the box's own loading and error images stay.
        /// </summary>
        private void ShowFrame(PictureBox box, Image frame)
        {
            box.BeginInvoke((MethodInvoker)delegate
            {
                Image old = box.Image;
                box.Image = frame;
                if (old != null && old != box.InitialImage && old != box.ErrorImage)
                {
                    old.Dispose();
                }
            });
        }

        /// <summary>
        /// hien thi noi dung QR len form
        /// </summary>
        /// <param name="text"></param>
        private void DisplayResult(string text)
        {
            // Expects a '|'-separated payload: card number, old number (may be empty), name, birth
            // date as ddMMyyyy, gender, address and an optional issue date. For
            // "A|B|N|01021990|Nam|X" the birthday box shows 1 Feb 1990 in the Dates.ddMMyyyy
            // layout and male is checked.
            string[] items = text.Split('|');

            // A payload with fewer than six fields is reported and leaves the boxes untouched.
            if (items.Length < 6)
            {
                FormMain.GetInstance().PrintError("Không đúng định dạng:" + text);
                return;
            }

            string cccd = items[0];
            string cmnd = items[1];
            m_readCCCD = cccd;
            m_readCMND = cmnd;
            if (Program.hideText)
            {
                // Substring(0, 5) needs at least five characters. Only the boxes show the shortened
                // numbers; the lookup below and Save use the full ones.
                cccd = cccd.Substring(0, 5);
                if (cmnd != "")
                {
                    cmnd = cmnd.Substring(0, 5);
                }
            }

            cb_cardType.SelectedIndex = 0;
            txt_cccd.Text = cccd;
            txt_cmnd.Text = cmnd;
            txt_name.Text = items[2];

            // ParseExact throws when field 3 is not an eight-digit day-month-year; on the webcam
            // path Detect's catch shows it in a message box.
            DateTime date = DateTime.ParseExact(items[3], "ddMMyyyy", CultureInfo.InvariantCulture);
            txt_birthday.Text = date.ToString(Dates.ddMMyyyy);

            // Any value other than "Nam" selects female.
            if (items[4] == "Nam")
            {
                rd_male.Checked = true;
            }
            else
            {
                rd_female.Checked = true;
            }
            txt_address.Text = items[5];

            DateTime dt;
            // The issue date is optional, and an unparsable value leaves the box empty.
            if (items.Length > 6 && DateTime.TryParseExact(items[6], "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                txt_issueDate.Text = dt.ToString(Dates.ddMMyyyy);
            }

            DisplayExistPerson(m_readCCCD);
        }

        /// <summary>
        /// Looks the number up on the calling thread, then updates the boxes through Invoke so it
        /// works from scan threads as well as the UI thread.
        /// </summary>
        private void DisplayExistPerson(string CCCD)
        {
            m_existPerson = PersonMgr.FindPerson(CCCD);

            this.Invoke((MethodInvoker)delegate
            {
                // Not found: count shows 0 and no signal is given.
                if (m_existPerson == null)
                {
                    txt_count.Text = "0";
                    return;
                }

                txt_phone.Text = m_existPerson.phone;
                txt_count.Text = m_existPerson.count.ToString();

                // A person with no group gets no warning panel and no Zebra or relay signal.
                if (m_existPerson.personGroup == null || m_existPerson.personGroup == "")
                {
                    return;
                }
                // Groups are matched by name; the matching index also selects the combo item
                // because both lists share order.
                for (int i = 0; i < m_personGroups.Count; i++)
                {
                    if (m_personGroups[i].name == m_existPerson.personGroup)
                    {
                        cb_group.SelectedIndex = i;
                        // The warning panel shows only for groups flagged as warnings; the Zebra
                        // and relay outputs then signal warning or success.
                        panel_warning.Visible = m_personGroups[i].warning;
                        lbl_warning.Text = "Nhóm: " + m_existPerson.personGroup;

                        if (Program.enableZebra)
                        {
                            if (m_personGroups[i].warning)
                            {
                                ZebraMgr.ZebraWarningAsync();
                            }
                            else
                            {
                                ZebraMgr.ZebraSuccessAsync();
                            }
                        }
                        if (Program.enableRelay)
                        {
                            if (m_personGroups[i].warning)
                            {
                                RelayMgr.RelayWarningAsync();
                            }
                            else
                            {
                                RelayMgr.RelaySuccessAsync();
                            }
                        }

                        break;
                    }
                }
            });

        }

        public void StopAllWebcam()
        {
            StopWebcamQR();
            StopWebcamPicture();
        }

        /// <summary>
        /// Clears the preview and detaches the frame handler before stopping, so no further frames
        /// arrive.
        /// </summary>
        public void StopWebcamQR()
        {
            picQR.Image = null;
            if (m_webcamQR != null)
            {
                m_webcamQR.NewFrame -= new NewFrameEventHandler(OnWebcamQRFrame);
                m_webcamQR.Stop();
            }
        }

        public void StopWebcamPicture()
        {
            if (m_webcamPicture != null)
            {
                m_webcamPicture.NewFrame -= new NewFrameEventHandler(OnWebcamPictureFrame);
                m_webcamPicture.Stop();
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            ClearControl();
        }

        /// <summary>
        /// Freezes or resumes the front box. Freezing stops the shared picture camera, so the back
        /// box stops updating too; resuming restarts it, and only boxes whose flag is true receive
        /// frames.
        /// </summary>
        private void btnSnapshotFront_Click(object sender, EventArgs e)
        {
            if (m_playWebcam1)
            {
                m_playWebcam1 = false;
                StopWebcamPicture();
            }
            else
            {
                m_playWebcam1 = true;
                StartWebcamPicture();
            }
        }

        private void btnSnapshotBack_Click(object sender, EventArgs e)
        {
            if (m_playWebcam2)
            {
                m_playWebcam2 = false;
                StopWebcamPicture();

            }
            else
            {
                m_playWebcam2 = true;
                StartWebcamPicture();
            }
        }

        private void btn_searchCCCD_Click(object sender, EventArgs e)
        {
            SeachPerson();
        }

        /// <summary>
        /// The setting is written to the registry, and the Save button is enabled only when auto
        /// save is off.
        /// </summary>
        private void chk_autoSave_Click(object sender, EventArgs e)
        {
            Program.autoSave = chk_autoSave.Checked;
            TGMTregistry.GetInstance().SaveValue("autoSave", Program.autoSave);
            btn_save.Enabled = !Program.autoSave;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Validates the form, toggles the person's in/out state, writes the Person and Appear
        /// records and the photos, adds a result card and clears the form.
        /// </summary>
        private void Save()
        {
            //Đề phòng trường hợp quét liên tiếp, do AForge chỉ capture sau 0.1s
            if ((DateTime.Now - m_lastSaveTime) < TimeSpan.FromSeconds(1))
            {
                return;
            }

            if (!Program.isLicensed)
            {
                // Saving is allowed while the count is at most MAX_TRIAL; with MAX_TRIAL 10, the
                // save at count 10 goes through and the next is refused.
                if (m_numAppear > Program.MAX_TRIAL)
                {
                    MessageBox.Show("Vui lòng mua license để sử dụng chức năng này. Liên hệ: 0900.000.000", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            //kiểm tra dữ liệu bắt buộc
            List<string> lstRequire = new List<string>();

            // A missing card number always blocks saving; the other missing fields only trigger a
            // prompt when Program.requireField is set.
            if (txt_cccd.Text == "")
            {
                MessageBox.Show("Bắt buộc có mã số CCCD", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txt_cmnd.Text == "")
            {
                lstRequire.Add("CMND");
            }
            if (txt_name.Text == "")
            {
                lstRequire.Add("Họ tên");
            }

            if (!rd_male.Checked && !rd_female.Checked)
            {
                lstRequire.Add("Giới tính");
            }
            if (txt_address.Text == "")
            {
                lstRequire.Add("Địa chỉ");
            }

            if (txt_note.Text == "")
            {
                lstRequire.Add("Ghi chú");
            }

            // Missing fields are joined for the prompt, e.g. "CMND, Ghi chú".
            if (Program.requireField && lstRequire.Count > 0)
            {
                string require = "";
                for (int i = 0; i < lstRequire.Count; i++)
                {
                    require += lstRequire[i];
                    if (i < lstRequire.Count - 1)
                    {
                        require += ", ";
                    }
                }

                DialogResult r = MessageBox.Show("Thiếu 1 hoặc nhiều trường: " + require + ". Bạn vẫn muốn lưu dữ liệu?", "Nhập thiếu dữ liệu", MessageBoxButtons.OKCancel);
                if (r == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Only checks that both boxes hold an image, whether a webcam frame, a loaded file or
            // a snapshot.
            if (Program.requireImage)
            {
                if (picFront.Image == null || picBack.Image == null)
                {
                    DialogResult r = MessageBox.Show("Chụp thiếu ảnh trước hoặc ảnh sau. Bạn vẫn muốn lưu dữ liệu?", "Chưa chụp ảnh", MessageBoxButtons.OKCancel);
                    if (r == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            //gán giá trị cho person
            Person person = null;
            Appear appear = null;

            if (m_existPerson == null)
            {
                person = new Person();
                person.count = 0;
            }
            else
            {
                person = m_existPerson;
            }
            // With hideText on the boxes may hold shortened numbers; FullNumber restores the full
            // value that was read.
            person.CCCD = FullNumber(txt_cccd.Text, m_readCCCD);
            person.CMND = FullNumber(txt_cmnd.Text, m_readCMND);
            // Load selects index 0, so an item is always selected here.
            person.cardType = cb_cardType.SelectedItem.ToString();
            person.fullName = txt_name.Text;
            person.fullName_ascii = TGMTutil.RemoveVNaccent(txt_name.Text);

            DateTime date;
            // An empty or unparsable birthday leaves the person's existing value.
            if (txt_birthday.Text != "" && DateTime.TryParseExact(txt_birthday.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                person.birthday = date;
            }

            // With neither radio checked, gender is saved as "Nữ".
            person.gender = rd_male.Checked ? "Nam" : "Nữ";
            person.address = txt_address.Text;

            DateTime dt;
            if (txt_issueDate.Text != "" && DateTime.TryParseExact(txt_issueDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                person.issueDate = dt;
            }

            if (txt_phone.Text != "")
            {
                person.phone = txt_phone.Text;
            }

            // With no group selected, the person's existing group id is kept.
            if (cb_group.SelectedIndex >= 0)
            {
                person.personGroup_id = m_personGroups[cb_group.SelectedIndex].id;
            }

            //Nếu chưa có trạng thái thì set vào, và cộng count lên
            if (person.state == null || person.state == "" || person.state == States.Ra)
            {
                // No state or Ra becomes Vao: the visit count rises by one and a new Appear is
                // started with the check-in time.
                person.state = States.Vao;
                person.count += 1;

                appear = new Appear();
                appear.timeCheckin = DateTime.Now;
                appear.state = States.Vao;
            }
            else
            {
                // Vao becomes Ra: the latest Appear for this card is reused so its check-out time
                // is filled in.
                person.state = States.Ra;
                appear = AppearMgr.GetLastAppear(person.CCCD);
                if(appear == null)
                {
                    //Trường hợp do lỗi, có người bấm Ra trước khi Vào
                    appear = new Appear();
                    appear.timeCheckin = DateTime.Now;
                }
                appear.timeCheckout = DateTime.Now;
                appear.state = States.Ra;
            }

            //Lưu vào bảng Person
            person.Save();

            //Lưu vào bảng Appear
            string imageFolder = "image\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.Day.ToString() + "\\";
            // Uses the text shown in the box, so with hideText the file name carries the shortened
            // number.
            string cccdFileName = ToFileNamePart(txt_cccd.Text);
            string fileImageFront = imageFolder + cccdFileName + "_" + DateTime.Now.ToString("HH-mm-ss") + "_truoc.jpg";
            string fileImageBack = imageFolder + cccdFileName + "_" + DateTime.Now.ToString("HH-mm-ss") + "_sau.jpg";

            appear.CCCD = person.CCCD;
            appear.CMND = person.CMND;
            appear.cardType = person.cardType;
            appear.fullName = person.fullName;
            appear.fullName_ascii = person.fullName_ascii;
            appear.birthday = person.birthday;
            appear.gender = person.gender;
            appear.address = person.address;
            appear.issueDate = person.issueDate;
            // Appear stores a copy of the person's fields as they were at this visit.
            appear.count = person.count;
            appear.state = person.state;

            appear.phone = person.phone;
            appear.personGroup = person.personGroup;
            appear.personGroup_id = person.personGroup_id;

            //lưu ảnh
            System.IO.Directory.CreateDirectory(imageFolder);
            if (picFront.Image != null)
            {
                picFront.Image.Save(fileImageFront, ImageFormat.Jpeg);
                appear.imageFront = fileImageFront;
            }
            if (picBack.Image != null)
            {
                picBack.Image.Save(fileImageBack, ImageFormat.Jpeg);
                appear.imageBack = fileImageBack;
            }

            appear.note = txt_note.Text;

            //Upsert lưu lịch sử ra vào
            appear.Save();

            //lưu vào DB thành công thì tăng các biến đếm
            m_numAppear++;
            m_lastSaveTime = DateTime.Now;

            m_count++;
            // The result card reloads the photos from the files just written; with neither photo
            // it shrinks to 210 pixels of content.
            UCCCCD item = new UCCCCD();
            item.lbl_count.Text = m_count.ToString() + " (" + person.state + ")";
            item.lbl_time.Text = "Lúc: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            item.lbl_cccd.Text = "CCCD: " + txt_cccd.Text;
            item.lbl_cmnd.Text = "CMND: " + txt_cmnd.Text;
            item.lbl_name.Text = "Họ tên: " + txt_name.Text;
            item.lbl_birthday.Text = "Ngày sinh: " + txt_birthday.Text;
            item.lbl_gender.Text = "Giới tính: " + (rd_male.Checked ? "Nam" : "Nữ");
            item.lbl_address.Text = "Địa chỉ: " + txt_address.Text;
            item.lbl_date.Text = "Ngày cấp: " + txt_issueDate.Text;
            item.lbl_phone.Text = "Điện thoại: " + txt_phone.Text;
            item.lbl_note.Text = "Ghi chú: " + txt_note.Text;
            item.picFront.Image = TGMTimage.LoadBitmapWithoutLock(fileImageFront);
            item.picBack.Image = TGMTimage.LoadBitmapWithoutLock(fileImageBack);
            if (item.picFront.Image == null && item.picBack.Image == null)
            {
                item.group1.Height = 210;
                item.Height = item.group1.Height + 5;
            }

            // panelResult flows bottom-up, so each new card is placed above the earlier ones.
            panelResult.Controls.Add(item);
            FormMain.GetInstance().PrintSuccess("Lưu thành công");

            //Sau khi save thì clear đi, tránh người dùng save nhầm lần 2
            ClearControl();
            // Clearing the boxes keeps the next save from reusing these photos; a running picture
            // camera refills them with frames.
            picSurface.Image = null;
            picFront.Image = null;
            picBack.Image = null;
        }


        /// <summary>
        /// With hideText on, a box that still shows the first digits of the number read stands for
        /// the whole number.
        /// </summary>
        private static string FullNumber(string shown, string read)
        {
            // Example with hideText on: read "0123456789" and shown "01234" give "0123456789"; a
            // box edited to "01299" is returned as typed.
            return Program.hideText && shown != "" && read.StartsWith(shown) ? read : shown;
        }

        private static string ToFileNamePart(string text)
        {
            // Each invalid file-name character becomes "_", so "a/b" gives "a_b".
            return string.Join("_", text.Split(System.IO.Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Also forgets the looked-up person and the read numbers, so a save without a new lookup
        /// creates a new Person. Card type and picture boxes are left alone.
        /// </summary>
        private void ClearControl()
        {
            txt_cccd.Text = "";
            txt_cmnd.Text = "";
            txt_name.Text = "";
            rd_male.Checked = false;
            rd_female.Checked = false;
            txt_birthday.Text = "";
            txt_address.Text = "";
            txt_issueDate.Text = "";
            txt_phone.Text = "";
            txt_note.Text = "";
            txt_count.Text = "";
            cb_group.SelectedIndex = -1;
            // Clearing the browse paths also clears the picture boxes' ImageLocation through their
            // TextChanged handlers.
            browseFileFront.Text = "";
            browseFileBack.Text = "";

            panel_warning.Visible = false;

            m_existPerson = null;
            m_readCCCD = "";
            m_readCMND = "";
        }

        private void ConnectCOMPort()
        {
            // An empty port setting leaves the serial reader off.
            if (Program.COMport == "")
            {
                return;
            }

            m_honeywellReader = new HoneywellReader(Program.COMport, Program.baudrate);
            m_honeywellReader.onMessageReceived += OnMessageReceivedHandler;
        }

        /// <summary>
        /// Marshals to the UI thread, then displays and, with auto save, saves, as the webcam and
        /// barcode paths do.
        /// </summary>
        private void OnMessageReceivedHandler(object sender, ArduinoEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                DisplayResult(e.message);

                if (Program.autoSave)
                {
                    Save();
                }
            });
        }

        private void browseFileFront_TextChanged(object sender, EventArgs e)
        {
            // Loads the chosen file into the box by path.
            this.picFront.ImageLocation = this.browseFileFront.Text;
        }

        private void browseFileBack_TextChanged(object sender, EventArgs e)
        {
            this.picBack.ImageLocation = this.browseFileBack.Text;
        }

        private void txt_cccd_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers a lookup; FullNumber keeps a shortened box searching by the full
            // number read.
            if (e.KeyCode == Keys.Return)
            {
                if (txt_cccd == null || txt_cccd.Text == "")
                {
                    return;
                }
                // Drops line breaks that a multi-line paste can leave in the box.
                string CCCD = txt_cccd.Text.Replace("\r\n", "");

                DisplayExistPerson(FullNumber(CCCD, m_readCCCD));
            }
        }

        private void SeachPerson()
        {
            if (txt_cccd == null || txt_cccd.Text == "")
            {
                return;
            }
            string CCCD = txt_cccd.Text.Replace("\r\n", "");

            DisplayExistPerson(FullNumber(CCCD, m_readCCCD));
        }

        /// <summary>
        /// Drops the reader so a later ConnectCOMPort creates a new one.
        /// </summary>
        private void DisconnectHoneywell()
        {
            if (m_honeywellReader != null)
            {
                m_honeywellReader.Disconnect();
                m_honeywellReader = null;
            }
        }

        /// <summary>
        /// Rebuilds the group list and the combo together, keeping their indexes aligned; with no
        /// rows it reports an error and both stay empty.
        /// </summary>
        public void LoadPersonGroup()
        {
            cb_group.Items.Clear();
            m_personGroups.Clear();

            DataTable dtb = PersonGroupMgr.LoadPersonGroup();
            if (dtb == null || dtb.Rows.Count == 0)
            {
                FormMain.GetInstance().PrintError("Không load được phân nhóm");
                return;
            }

            foreach (DataRow row in dtb.Rows)
            {
                PersonGroup pg = new PersonGroup();
                // int.Parse throws if an id is not numeric.
                pg.id = int.Parse(row["id"].ToString());
                pg.name = row["name"].ToString();
                // A group warns only when its warning column is non-null and equals 1.
                pg.warning = (row["warning"] != DBNull.Value && Convert.ToInt32(row["warning"]) == 1);

                m_personGroups.Add(pg);
                cb_group.Items.Add(pg.name);
            }

        }

        /// <summary>
        /// Parses a JSON reply holding an "objects" array and takes its first entry as the existing
        /// person.
        /// </summary>
        private void OnFindPersonResponse(int statusCode, string response)
        {
            circle1.Visible = false;

            //{"objects": []}

            JObject res = JObject.Parse(response);
            JArray arr = (JArray)res["objects"];
            if (arr == null || arr.Count == 0)
            {
                FormMain.GetInstance().PrintError("Không tìm thấy");
                return;
            }

            m_existPerson = new Person((JObject)arr[0]);
            txt_count.Text = m_existPerson.count.ToString();

            // FindString matches the first item starting with the group name, ignoring case.
            int idx = cb_group.FindString(m_existPerson.personGroup);
            if (idx != -1)
            {
                cb_group.SelectedIndex = idx;
            }

        }


        /// <summary>
        /// Runs on a worker task, scans one bitmap (which it disposes) and hands the first code to
        /// DisplayResult on the UI thread. It always clears _isDetecting before returning, except
        /// when the form has closed.
        /// </summary>
        private void Detect(Bitmap bmp)
        {
            if (bmp == null)
            {
                _isDetecting.Set(false);
                return;
            }

            //Form closing
            if (m_formClosed)
            {
                return;
            }

            try
            {
                
                // The scanner instance comes from Program and is shared by all scan paths.
                TGMT.QR[] qrs = Program.scanner.Scan(bmp);
                bmp.Dispose();

                circle1.Next();

                // After a file scan, shows the error label when no code was found and releases the
                // file flag so webcam scanning resumes.
                lock (m_lockerImagePath)
                {
                    if (m_imagePath != "")
                    {
                        //Đánh dấu lỗi khi ảnh không có mã
                        this.Invoke((MethodInvoker)delegate
                        {
                            lbl_cannotRead.Visible = qrs == null || qrs.Length == 0;
                        });
                        m_imagePath = "";
                    }
                }

                if (qrs == null || qrs.Length == 0)
                {
                    // Waiting Program.delay before clearing the flag spaces out webcam scans; with
                    // a delay of 500, a new scan starts no sooner than 500 ms after one ends.
                    Thread.Sleep(Program.delay);
                    _isDetecting.Set(false); // Cho phép lần detect tiếp

                    return;
                }

                //nếu thay đổi màn hình thì không chạy tiếp
                if (m_formClosed || !m_formVisible)
                {
                    _isDetecting.Set(false);
                    return;
                }

                if (Program.enableBeep)
                {
                    TGMTsound.PlaySoundAsync(@"sound\DING.mp3");
                }


                // Invoke waits for display and save to finish, so the flag stays set and no second
                // scan starts mid-save. Only the first code found is used.
                this.Invoke((MethodInvoker)delegate
                {
                    DisplayResult(qrs[0].text);

                    if (Program.autoSave)
                    {
                        Save();
                    }

                });

            }
            catch (Exception ex)
            {
                // Errors from scanning, parsing or saving are shown, and the flag is still cleared
                // below.
                MessageBox.Show(ex.Message, "Có lỗi xảy ra");
            }
            Thread.Sleep(Program.delay);
            _isDetecting.Set(false); // Cho phép lần detect tiếp
        }

        /// <summary>
        /// Barcode events from FormZebra follow the same display-then-save path as the serial
        /// reader.
        /// </summary>
        private void OnBarcodeEvent(object sender, string text)
        {
            this.Invoke((MethodInvoker)delegate
            {
                DisplayResult(text);

                if (Program.autoSave)
                {
                    Save();
                }
            });
        }
    }
}
