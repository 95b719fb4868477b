// Stands in for Android's Android.Widget: the widgets that the app's layouts hold, with no drawing.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Widgets that draw nothing: text is only stored, and ImageView keeps a bitmap drawable and a
    /// matrix whose values are copied in when it is set.
    /// </summary>
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class TextView : View
    {
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text { get; set; }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ImageView : View
    {
        readonly Matrix imageMatrix = new Matrix();

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Drawable Drawable { get; private set; }

        /// <summary>Setting copies the values, as Android does.</summary>
        public Matrix ImageMatrix
        {
            get { return imageMatrix; }
            set { imageMatrix.Set(value); }
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = new BitmapDrawable(bm);
        }
    }
}
