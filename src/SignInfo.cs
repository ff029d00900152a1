/*
 * Pairs a brush with a bitmap icon for one displayed item.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WindowsBoard
{
    public class SignInfo
    {
        public Brush color { get; set; }
        public BitmapImage icon { get; set; }
    }
}
