/*
 * An ImageView that only passes the layout's context and attributes to its base.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace zagar
{
    public class ScaleImageView : ImageView
    {
        public ScaleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
