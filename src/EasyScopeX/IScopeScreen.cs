/*
 * Declares a screen-image view: UpdateScreen takes the image as bytes, GetImage returns an Image,
 * and other methods copy, save, print, reset or clear it.
 */
using System;
using System.Drawing;

namespace EasyScopeX
{
    public interface IScopeScreen
    {
        #region 控件事件
        event EventHandler RefreshScreenEventHandler;
        event EventHandler ResizeScreenEventHandler;
        event EventHandler ContextMenuBuildEventHandler;
        #endregion

        #region 业务方法
        void ResizeScreen();
        void CopyImage();
        void SaveImageAs();
        void PrintPreview();
        void Print();
        Image GetImage();
        void UpdateScreen(byte[] imgBytes);
        void Reset();
        void Clear();
        #endregion

    }
}
