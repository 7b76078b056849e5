using System;

namespace WebBrowser
{
    /// <summary>
    /// ユーザ画像の指定. UserImageManager keeps it in data\icn\icn.obj.
    /// </summary>
    [Serializable]
    public class UserImage
    {
    }
}
