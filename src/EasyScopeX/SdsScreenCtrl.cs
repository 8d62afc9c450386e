/*
 * Holds the latest encoded screenshot bytes and decodes them lazily into a cached image on the
 * next paint, then draws that image into a rectangle computed by CalcRect. Mouse wheel, drag and
 * Reset change the zoom factor and pan offsets, and each change must be followed by CalcRect and
 * then Invalidate so the new rectangle is drawn. Copy, save and print never use the cached image;
 * they decode a fresh one through GetImage, which applies the current colour inversion. The
 * context menu is rebuilt from scratch every time it opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EasyScopeX
{
    public partial class SdsScreenCtrl : UserControl, IScopeScreen
    {
        /// <summary>
        /// Encoded image as last passed to UpdateScreen; null means nothing to show, and the mouse
        /// handlers then do nothing.
        /// </summary>
        private byte[] m_imgBytes;
        /// <summary>
        /// Decoded image owned by this control; it is disposed whenever it is replaced or cleared.
        /// </summary>
        private Image m_cacheImg;
        /// <summary>
        /// Set when the bytes or the inversion setting change, so the next paint decodes the image
        /// again.
        /// </summary>
        private bool m_newImgFlag;

        /// <summary>
        /// Destination rectangle for drawing, in client coordinates; it is recomputed only by
        /// CalcRect.
        /// </summary>
        private Rectangle m_imgRect;
        private bool m_bPanning;
        private Point m_cachePoint;
        /// <summary>
        /// Pan offsets in pixels from the centred position; CalcRect resets them to zero while the
        /// zoom factor is 1 or less.
        /// </summary>
        private int m_xOffset;
        private int m_yOffset;
        /// <summary>
        /// 1 means the image fits the control; larger values enlarge it around the centre.
        /// </summary>
        private double m_zoomFactor = 1;

        /// <summary>
        /// Aspect ratio used for fitting; the constructor sets 800 by 480.
        /// </summary>
        public double OriginalWidth { get; set; }
        public double OriginalHeight { get; set; }
        public bool IsShowContextMenu { get; set; }
        public bool IsShowAutoRefreshMenu { get; set; }
        public bool EnableZoom { get; set; }
        public bool IsInverseColor { get; set; }

        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without checking for
        /// subscribers.
        /// </summary>
        public event EventHandler RefreshScreenEventHandler = delegate { };
        public event EventHandler ResizeScreenEventHandler = delegate { };
        public event EventHandler ContextMenuBuildEventHandler = delegate { };

        public SdsScreenCtrl()
        {
            InitializeComponent();
            OriginalWidth = 800;
            OriginalHeight = 480;
            IsShowContextMenu = true;

            ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.Opening += ContextMenuStrip1OnOpening;
            MouseWheel += OnMouseWheel;
            MouseMove += OnMouseMove;
            MouseDown += OnMouseDown;
            MouseUp += OnMouseUp;

            // Computes the rectangle at construction so it is valid before the first paint.
            CalcRect();
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            m_bPanning = false;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (m_imgBytes == null || !EnableZoom)
            {
                return;
            }

            // Dragging only starts when zoomed in past 1, because a fitted image has nothing to
            // pan.
            if (EnableZoom && m_zoomFactor > 1)
            {
                m_bPanning = true;
                m_cachePoint = e.Location;
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (m_imgBytes == null || !EnableZoom)
            {
                return;
            }

            if (m_bPanning)
            {
                Cursor = Cursors.Hand;
                m_xOffset += e.X - m_cachePoint.X;
                m_yOffset += e.Y - m_cachePoint.Y;
                // Moving the reference point makes each move add only the distance since the
                // previous event.
                m_cachePoint = e.Location;
                CalcRect();
                this.Invalidate();
            }
            else
            {
                Cursor = m_zoomFactor > 1 ? Cursors.Hand : Cursors.Default;
            }
        }

        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (m_imgBytes == null || !EnableZoom || m_bPanning)
            {
                return;
            }

            // Each wheel notch changes the factor by 0.1; growth stops once the factor is at or
            // above 5 and shrinking stops once it is at or below 0.8.
            if (e.Delta > 0)
            {
                if (m_zoomFactor < 5)
                {
                    m_zoomFactor += 0.1;
                }
            }
            else
            {
                if (m_zoomFactor > 0.8)
                {
                    m_zoomFactor -= 0.1;
                }
            }

            CalcRect();
            this.Invalidate();
        }

        private void ContextMenuStrip1OnOpening(object sender, CancelEventArgs e)
        {
            // Cancelled by default, so the menu stays hidden unless it is built below; the
            // designer items are cleared and replaced each time.
            e.Cancel = true;
            var parent = sender as ContextMenuStrip;
            if (parent != null)
            {
                parent.Items.Clear();

                if (IsShowContextMenu)
                {
                    ToolStripMenuItem menuItem;
                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = "copy";
                    menuItem.Tag = "copy";
                    menuItem.Text = MyResManager.GetString("Screen","Copy");
                    menuItem.Click += (o, args) => { CopyImage(); };
                    parent.Items.Add(menuItem);

                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = "save_as";
                    menuItem.Tag = "save_as";
                    menuItem.Text = MyResManager.GetString("Screen","Save as");
                    menuItem.Click += (o, args) => { SaveImageAs(); };
                    parent.Items.Add(menuItem);

                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = "invert_color";
                    menuItem.Tag = "invert_color";
                    menuItem.Checked = IsInverseColor;
                    menuItem.Text = MyResManager.GetString("Screen","Inverse color");
                    menuItem.Click += (o, args) =>
                    {
                        IsInverseColor = !IsInverseColor;
                        // The cached image was decoded with the old setting, so it is marked stale
                        // and rebuilt on the next paint.
                        m_newImgFlag = true;
                        this.Invalidate();
                    };
                    parent.Items.Add(menuItem);

                    if (EnableZoom)
                    {
                        menuItem = new ToolStripMenuItem();
                        menuItem.Name = "Reset";
                        menuItem.Tag = "reset";
                        menuItem.Text = MyResManager.GetString("Screen","Reset");
                        menuItem.Click += (o, args) => { Reset(); };
                        parent.Items.Add(menuItem);
                    }

                    e.Cancel = false;
                    // Raised after the built-in items are added, with the strip as sender, so
                    // subscribers can append their own items.
                    ContextMenuBuildEventHandler(parent, EventArgs.Empty);
                }
            }
        }

        public void ResizeScreen()
        {
            CalcRect();
            // The image rectangle is passed as the sender (boxed), not this control.
            ResizeScreenEventHandler(m_imgRect, EventArgs.Empty);
        }

        /// <summary>
        /// Fits the original aspect ratio into the control and centres it on the spare axis.
        /// Example: a 400 by 300 control with 800 by 480 gives 300/480 = 0.625 &gt; 400/800 = 0.5,
        /// so height becomes 400/800*480 = 240 and Y moves down by (300-240)/2 = 30.
        /// </summary>
        private void CalcRect()
        {
            Rectangle displayRect = DisplayRectangle;
            if (Height / OriginalHeight > Width / OriginalWidth)
            {
                displayRect.Height = (int)(Width / OriginalWidth * OriginalHeight);
                displayRect.Y += (int)(0.5 * (Height - displayRect.Height));
            }
            else
            {
                displayRect.Width = (int)(Height / OriginalHeight * OriginalWidth);
                displayRect.X += (int)(0.5 * (Width - displayRect.Width));
            }

            // With zoom on, the fitted size is scaled and X and Y are recomputed as centred plus
            // the pan offsets, replacing the centring done above.
            if (EnableZoom)
            {
                displayRect.Height = (int)(displayRect.Height * m_zoomFactor);
                displayRect.Width = (int)(displayRect.Width * m_zoomFactor);

                if (m_zoomFactor <= 1)
                {
                    m_xOffset = 0;
                    m_yOffset = 0;
                }

                displayRect.X = (int)(0.5 * (Width - displayRect.Width)) + m_xOffset;
                displayRect.Y = (int)(0.5 * (Height - displayRect.Height)) + m_yOffset;
            }
            m_imgRect = displayRect;
        }

        protected override void OnResize(EventArgs e)
        {
            CalcRect();
            ResizeScreenEventHandler(m_imgRect, EventArgs.Empty);
            Invalidate();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BufferedGraphicsContext context = BufferedGraphicsManager.Current;
            // Draws into an off-screen buffer covering DisplayRectangle, then copies it to the
            // screen in one step.
            BufferedGraphics bufferedGraphics = context.Allocate(e.Graphics, DisplayRectangle);
            Graphics bufferGraphics = bufferedGraphics.Graphics;
            bufferGraphics.Clear(BackColor);

            // Smooth filtering when the image is shown smaller than its native width;
            // nearest-neighbour when enlarged, which keeps single pixels as sharp blocks.
            if (m_imgRect.Width < OriginalWidth)
            {
                bufferGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            }
            else
            {
                bufferGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            }

            try
            {
                // Decoding happens here, at most once per update or inversion change, instead of
                // on every repaint.
                if (m_newImgFlag && m_imgBytes != null)
                {
                    m_newImgFlag = false;
                    if (m_cacheImg != null)
                    {
                        m_cacheImg.Dispose();
                        m_cacheImg = null;
                    }

                    m_cacheImg = GetImage();
                }

                if (m_cacheImg != null)
                {
                    bufferGraphics.DrawImage(m_cacheImg, m_imgRect);
                }
            }
            catch (Exception)
            {
            }

            // Reached even when decoding or drawing throws, because any exception above is caught
            // and ignored; the buffer then shows only the background.
            bufferedGraphics.Render();
            bufferedGraphics.Dispose();
        }

        public void UpdateScreen(byte[] imgBytes)
        {
            // Only the reference is kept; decoding waits until the next paint.
            m_imgBytes = imgBytes;
            m_newImgFlag = true;
            Invalidate();
        }

        public void Reset()
        {
            if (EnableZoom)
            {
                m_zoomFactor = 1;
                m_xOffset = 0;
                m_yOffset = 0;
            }

            CalcRect();
            this.Invalidate();
        }

        public void SaveImageAs()
        {
            // Taken before the dialog opens, so an update that arrives while the dialog is shown
            // does not change what is written.
            byte[] imgBytes = m_imgBytes;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter =
                "BMP Format (*.bmp)|*.bmp|PNG Format (*.png)|*.png|JPEG Format (*.jpg)|*.jpg";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog.FileName;
                try
                {
                    using (System.IO.Stream stream = new System.IO.FileStream(file, System.IO.FileMode.Create))
                    {
                        // FilterIndex counts from 1. Plain BMP with no inversion writes the stored
                        // bytes unchanged; every other case decodes, applies inversion and
                        // re-encodes.
                        if (saveFileDialog.FilterIndex == 1 && !IsInverseColor)
                        {
                            //scope returns BMP image, write directly
                            if (imgBytes != null && imgBytes.Length > 0)
                            {
                                stream.Write(imgBytes, 0, imgBytes.Length);
                            }
                        }
                        else
                        {
                            Image img = GetImage();
                            if (img != null)
                            {
                                switch (saveFileDialog.FilterIndex)
                                {
                                    case 1:
                                        img.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                        break;
                                    case 2:
                                        img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                                        break;
                                    case 3:
                                        img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                        break;
                                }
                                img.Dispose();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.DisplayException(ex.Message);
                }
            }
        }

        public void PrintPreview()
        {
            PrintPreviewDialog printPre = new PrintPreviewDialog();
            try
            {
                printPre.Document = GetPrintDoc();
                printPre.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors are reported through ExceptionHandler with only the message text.
                ExceptionHandler.DisplayException(ex.Message);
            }
        }

        public void Print()
        {
            PrintDialog printDialog = new PrintDialog();
            try
            {
                printDialog.Document = GetPrintDoc();
                printDialog.UseEXDialog = true;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDialog.Document.Print();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.DisplayException(ex.Message);
            }
        }

        /// <summary>
        /// Each printed page decodes a fresh image and places it at the top-left of the margins,
        /// scaled to fit while keeping its aspect ratio.
        /// </summary>
        private System.Drawing.Printing.PrintDocument GetPrintDoc()
        {
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.PrintPage += (sender, e) =>
            {
                Graphics g = e.Graphics;
                Image img = GetImage();
                if (img != null)
                {
                    int x, y, width, height;
                    x = e.MarginBounds.X;
                    y = e.MarginBounds.Y;
                    width = img.Width;
                    height = img.Height;

                    // Fits to whichever side is tighter. Example: an 800 by 480 image inside 650
                    // by 900 margins gives 800/650 > 480/900, so width = 650 and height =
                    // 480*650/800 = 390.
                    if ((double)width / e.MarginBounds.Width > (double)height / e.MarginBounds.Height)
                    {
                        width = e.MarginBounds.Width;
                        height = img.Height * e.MarginBounds.Width / img.Width;
                    }
                    else
                    {
                        height = e.MarginBounds.Height;
                        width = img.Width * e.MarginBounds.Height / img.Height;
                    }

                    Rectangle picRect = new Rectangle(x, y, width, height);
                    e.Graphics.DrawImage(img, picRect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                    img.Dispose();
                }
            };

            return printDoc;
        }

        public void CopyImage()
        {
            try
            {
                Image img = GetImage();
                if (img != null)
                {
                    // Passing true keeps the data on the clipboard after the application exits, so
                    // the local image can be disposed straight after.
                    Clipboard.SetDataObject(img, true);
                    img.Dispose();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns a new bitmap on every call, which the caller owns and must dispose. It returns
        /// null when there are no bytes or decoding fails.
        /// </summary>
        public Image GetImage()
        {
            Image img = null;

            try
            {
                if (m_imgBytes != null)
                {
                    // The memory stream is left open because a Bitmap made from a stream needs
                    // that stream for the whole life of the image.
                    img = new Bitmap(new System.IO.MemoryStream(m_imgBytes));
                    ImageProcess(img);
                }
            }
            catch (Exception)
            {
                img = null;
            }
            return img;
        }

        public void Clear()
        {
            m_newImgFlag = false;
            m_imgBytes = null;
            if (m_cacheImg != null)
            {
                m_cacheImg.Dispose();
                m_cacheImg = null;
            }

            // Reset sets the zoom back to 1 and repaints, so the control shows only its
            // background.
            Reset();
        }

        /// <summary>
        /// Changes the given image in place; with inversion off it is left as it is.
        /// </summary>
        public void ImageProcess(Image img)
        {
            if (img == null)
            {
                return;
            }

            if (IsInverseColor)
            {
                InverseColor(img);
            }
        }

        /// <summary>
        /// Draws the image onto itself through a colour matrix that maps each red, green and blue
        /// value c to 1 - c and leaves alpha unchanged; for example, a red value of 0.2 becomes
        /// 0.8.
        /// </summary>
        public static void InverseColor(Image image)
        {
            if (image == null)
            {
                return;
            }

            // Graphics.FromImage throws for indexed pixel formats; inside GetImage that makes the
            // result null when inversion is on.
            using (Graphics g = Graphics.FromImage(image))
            {
                System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(
                    new float[][]
                    {
                        new float[] {-1, 0, 0, 0, 0},
                        new float[] {0, -1, 0, 0, 0},
                        new float[] {0, 0, -1, 0, 0},
                        new float[] {0, 0, 0, 1, 0},
                        new float[] {1, 1, 1, 0, 1}
                    });
                System.Drawing.Imaging.ImageAttributes imageAttributes = new System.Drawing.Imaging.ImageAttributes();
                imageAttributes.SetColorMatrix(colorMatrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height),
                    0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
            }
        }
    }
}
