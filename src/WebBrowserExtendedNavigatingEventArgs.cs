/*
 * Carries the URL and the target frame name of a navigation, both fixed at construction and
 * exposed read-only. As a CancelEventArgs it also has a Cancel flag that a handler can set for the
 * raising code to read.
 */
using System.ComponentModel;

namespace WebBrowser
{
    // WebBrowserのナビゲートイベント用引数
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        private string _Url;
        private string _Frame;

        public string Url
        {
            get
            {
                return _Url;
            }
        }

        public string Frame
        {
            get
            {
                return _Frame;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary> 
        /// <param name="url">URL</param> 
        /// <param name="frame">遷移先フレーム名</param> 
        public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
        {
            _Url = url;
            _Frame = frame;
        }
    }
}
