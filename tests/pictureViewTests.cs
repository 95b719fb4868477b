using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xunit;
using zagar;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolnoVia.Tests
{
    public class pictureViewTests
    {
        static pictureView Open(int width, int height)
        {
            diverse.imagineLocala = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    diverse.imagineLocala.SetPixel(x, y, y * width + x);
            return (pictureView)new Instrumentation().StartActivitySync(new Intent(null, typeof(pictureView)));
        }

        [Fact]
        public void OpenShowsTitleButtonsAndPicture()
        {
            diverse.traduceri = new caltarex.obiecteTraduceri { traduceri = new[] { new caltarex.obiectTraducere { textOriginal = "poza", textTradus = "Picture" } } };
            var screen = Open(3, 2);
            Assert.Equal("SolnoVia - Picture", screen.Window.Title);
            Assert.Equal("stanga", screen.FindViewById<Android.Widget.Button>(Resource.Id.PictureViewRotateLeft).Text);
            var shown = (BitmapDrawable)screen.FindViewById<ScaleImageView>(Resource.Id.img_test).Drawable;
            Assert.Same(diverse.imagineLocala, shown.Bitmap);
        }
    }
}
