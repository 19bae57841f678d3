// Stand-in for the maker's QR libraries TGMT (the QR result) and QrScanner (the scanner), which no
// registry serves. Decoding is handed on to ZXing.Net and reads the codes as UTF-8.
using System.Collections.Generic;
using System.Drawing;
using ZXing;

namespace TGMT
{
    public class QR
    {
        public string text;
    }
}

namespace QrScanner
{
    public class QRScanner
    {
        private readonly BarcodeReader m_reader = new BarcodeReader();

        public QRScanner()
        {
            m_reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            m_reader.Options.CharacterSet = "UTF-8";
            m_reader.Options.TryHarder = true;
        }

        /// <summary>
        /// Every QR code in the image; an empty array when there is none.
        /// </summary>
        public TGMT.QR[] Scan(Bitmap bmp)
        {
            Result[] results;
            lock (m_reader)
            {
                results = m_reader.DecodeMultiple(bmp);
            }
            if (results == null)
            {
                return new TGMT.QR[0];
            }

            TGMT.QR[] qrs = new TGMT.QR[results.Length];
            for (int i = 0; i < results.Length; i++)
            {
                qrs[i] = new TGMT.QR { text = results[i].Text };
            }
            return qrs;
        }
    }
}
