// Stand-in for DevExpress (DevExpress.XtraRichEdit.RichEditControl): not the vendor's library.
// A WinForms RichTextBox; its Text is the plain text the user typed.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
    }
}
