using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// The common base of the program's dialogs (frm_request, frm_pay, frm_supporthelper, ...).
    /// </summary>
    public class frm_base : Form
    {
    }
}
