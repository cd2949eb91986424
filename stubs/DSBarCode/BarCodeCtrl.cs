// Stands in for the DSBarCode barcode control (BarCodeCtrl) that frmReservSubjectPrintView and
// frmReservSubjectOldPrintView place, hidden, on their pay-in slips. It keeps the properties the
// forms set and draws no bars: only the code as text (and the header when shown).
using System.Drawing;
using System.Windows.Forms;

namespace DSBarCode
{
    public class BarCodeCtrl : Control
    {
        public enum AlignType { Left, Center, Right }
        public enum BarCodeWeight { Small, Medium, Large }

        public string BarCode { get; set; }
        public int BarCodeHeight { get; set; }
        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        public string HeaderText { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public AlignType VertAlign { get; set; }
        public BarCodeWeight Weight { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (ShowHeader && HeaderText != null ? HeaderText + "\n" : "") + BarCode;
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(text, Font, brush, LeftMargin, TopMargin);
        }
    }
}
