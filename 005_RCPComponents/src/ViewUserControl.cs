using System;
using System.Windows.Forms;

namespace RCPComponents
{
    /// <summary>
    /// Base of the program's views. The host calls one of the MyInitialize overloads each time the
    /// view is shown; IsNew starts true so a view can do its one-time setup on the first call.
    /// </summary>
    public class ViewUserControl : UserControl
    {
        public bool IsNew { get; set; } = true;

        public virtual void MyInitialize()
        {
        }

        public virtual void MyInitialize(object obj)
        {
        }

        public virtual void MyInitialize(object obj, DateTime dt)
        {
        }
    }
}
