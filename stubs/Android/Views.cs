// Stands in for Android's Android.Views: a view tree inflated from the app's layout files, clicks and touches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// View classes that raise Click and Touch only when PerformClick or DispatchTouchEvent is
    /// called; LayoutInflater builds a view tree from layout XML by reflection, and FindViewById
    /// searches that tree depth first.
    /// </summary>
    public class View
    {
        public View(Context context, IAttributeSet attrs)
        {
        }

        public int Id { get; set; }
        /// <summary>
        /// Always 800 here, the fixed screen height in this stub; on Android a view's Height is its
        /// own laid-out size.
        /// </summary>
        public int Height => new DisplayMetrics().HeightPixels;

        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public void DispatchTouchEvent(MotionEvent e)
        {
            Touch?.Invoke(this, new TouchEventArgs(e));
        }

        public virtual T FindViewById<T>(int id) where T : View
        {
            return Id == id ? (T)this : null;
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(MotionEvent e)
            {
                Event = e;
            }

            public MotionEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override T FindViewById<T>(int id)
        {
            return base.FindViewById<T>(id) ?? children.Select(child => child.FindViewById<T>(id)).FirstOrDefault(found => found != null);
        }
    }

    public class Window
    {
        public string Title { get; private set; }

        public void SetTitle(string title)
        {
            Title = title;
        }
    }

    /// <summary>Reads the app's Resources/layout/NAME.axml beside its assembly; names and ids come from the assembly's Resource class.</summary>
    public class LayoutInflater
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;
        readonly Assembly app;
        readonly Type resource;

        internal LayoutInflater(Context context)
        {
            this.context = context;
            app = context.GetType().Assembly;
            resource = app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName);
        }

        FieldInfo[] Fields(string kind)
        {
            return resource.GetNestedType(kind).GetFields();
        }

        /// <summary>
        /// This stub ignores root and returns the new view; Android adds the view to a non-null
        /// root and returns root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root)
        {
            string name = Fields("Layout").First(field => (int)field.GetValue(null) == resource).Name;
            string folder = Path.GetDirectoryName(new Uri(app.CodeBase).LocalPath);
            return Create(XElement.Load(Path.Combine(folder, "Resources", "layout", name + ".axml")));
        }

        View Create(XElement element)
        {
            string name = element.Name.LocalName;
            Type type = name.Contains(".") ? app.GetType(name) : typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            var view = (View)Activator.CreateInstance(type, context, null);
            var id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = (int)Fields("Id").First(field => field.Name == id.Substring(id.IndexOf('/') + 1)).GetValue(null);
            foreach (var child in element.Elements())
                ((ViewGroup)view).children.Add(Create(child));
            return view;
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        PointerDown = 5,
        PointerUp = 6,
        Mask = 255
    }

    /// <summary>A touch of one or more pointers; the host builds it with the pointers' positions.</summary>
    public class MotionEvent
    {
        readonly PointF[] pointers;

        public MotionEvent(MotionEventActions action, params PointF[] pointers)
        {
            Action = action;
            this.pointers = pointers;
        }

        public MotionEventActions Action { get; }

        public float GetX()
        {
            return GetX(0);
        }

        public float GetY()
        {
            return GetY(0);
        }

        public float GetX(int pointerIndex)
        {
            return pointers[pointerIndex].X;
        }

        public float GetY(int pointerIndex)
        {
            return pointers[pointerIndex].Y;
        }
    }
}
