using System;
using System.Windows.Forms;
using QrScanner;
using TGMTcs;

namespace IDCardScanner
{
    static class Program
    {
        public static bool showPanelWebcam;
        public static bool autoSave;
        public static bool enableZebra;
        public static bool enableComPort;
        public static bool enableWebcamQR;
        public static int wcQRIdx;
        public static int resolutionQRIdx;
        public static bool enableWebcamPicture;
        public static int wcPictureIdx;
        public static int resolutionPictureIdx;
        public static bool hideText;
        public static bool enableRelay;
        public static bool requireField;
        public static bool requireImage;
        public static int delay;
        public static bool enableBeep;
        public static string COMport;
        public static int baudrate;

        /// <summary>
        /// Runtime state, not a setting.
        /// </summary>
        public static bool formTestVisible = false;

        /// <summary>
        /// No licence mechanism is written, so nothing sets this and Save keeps the trial limit.
        /// </summary>
        public static bool isLicensed = false;
        public const int MAX_TRIAL = 100;

        public static QRScanner scanner;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LoadSettings();
            scanner = new QRScanner();

            Application.Run(FormMain.GetInstance());
        }

        /// <summary>
        /// Each setting is read from the registry under its own name.
        /// </summary>
        public static void LoadSettings()
        {
            TGMTregistry registry = TGMTregistry.GetInstance();
            showPanelWebcam = registry.ReadBool("showPanelWebcam", true);
            autoSave = registry.ReadBool("autoSave", false);
            enableZebra = registry.ReadBool("enableZebra", false);
            enableComPort = registry.ReadBool("enableComPort", false);
            enableWebcamQR = registry.ReadBool("enableWebcamQR", true);
            wcQRIdx = registry.ReadInt("wcQRIdx", 0);
            resolutionQRIdx = registry.ReadInt("resolutionQRIdx", 0);
            enableWebcamPicture = registry.ReadBool("enableWebcamPicture", true);
            wcPictureIdx = registry.ReadInt("wcPictureIdx", 1);
            resolutionPictureIdx = registry.ReadInt("resolutionPictureIdx", 0);
            hideText = registry.ReadBool("hideText", false);
            enableRelay = registry.ReadBool("enableRelay", false);
            requireField = registry.ReadBool("requireField", false);
            requireImage = registry.ReadBool("requireImage", false);
            delay = registry.ReadInt("delay", 1000);
            enableBeep = registry.ReadBool("enableBeep", true);
            COMport = registry.ReadString("COMport", "");
            baudrate = registry.ReadInt("baudrate", 9600);
        }
    }
}
