using System.Windows.Forms;

namespace WebBrowser
{
    /// <summary>
    /// 設定画面. SoundForm holds a field of this type; nothing creates it yet.
    /// </summary>
    public class ConfigForm : Form
    {
    }
}
