/*
 * Runs xUnit tests on the pictureView activity. It shares a static bitmap with the activity
 * through diverse.imagineLocala and sends touch events to the ScaleImageView img_test. Open fills
 * the bitmap before the activity starts, so the screen picks it up when it opens. Shown, Pixels
 * and Touch read back the displayed bitmap, its pixels and the view's image matrix. Parallel runs
 * are turned off because every test overwrites the same static fields.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xunit;
using zagar;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolnoVia.Tests
{
    public class pictureViewTests
    {
        /// <summary>Opens the screen on a width × height picture whose pixel (x, y) is y * width + x.</summary>
        static pictureView Open(int width, int height)
        {
            // The bitmap must be set before StartActivitySync, since the activity displays it on
            // start; a 3 × 2 picture holds 0..5 row by row.
            diverse.imagineLocala = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    diverse.imagineLocala.SetPixel(x, y, y * width + x);
            return (pictureView)new Instrumentation().StartActivitySync(new Intent(null, typeof(pictureView)));
        }

        static int[] Pixels(Bitmap bitmap)
        {
            // Flattens row by row: index i reads (i % Width, i / Width), so in a 3 × 2 picture i =
            // 4 reads (1, 1).
            return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width)).ToArray();
        }

        static Bitmap Shown(pictureView screen)
        {
            return ((BitmapDrawable)screen.FindViewById<ScaleImageView>(Resource.Id.img_test).Drawable).Bitmap;
        }

        /// <summary>Touches img_test with pointers at (x0, y0, x1, y1, …); returns the image view's matrix.</summary>
        static float[] Touch(pictureView screen, MotionEventActions action, params float[] xy)
        {
            var view = screen.FindViewById<ScaleImageView>(Resource.Id.img_test);
            // Each pair of values makes one pointer, so the pointer count is xy.Length / 2 and an
            // odd trailing value is dropped.
            view.DispatchTouchEvent(new MotionEvent(action, Enumerable.Range(0, xy.Length / 2).Select(i => new PointF(xy[2 * i], xy[2 * i + 1])).ToArray()));
            var values = new float[9];
            // In the nine Android matrix values, index 0 is scale X, 2 is translate X, 4 is scale
            // Y and 5 is translate Y.
            view.ImageMatrix.GetValues(values);
            return values;
        }

        [Fact]
        public void OpenShowsTitleButtonsAndPicture()
        {
            // Only "poza" and "Inapoi" have translations, so the rotate buttons below keep their
            // untranslated text.
            diverse.traduceri = new caltarex.obiecteTraduceri { traduceri = new[] { new caltarex.obiectTraducere { textOriginal = "poza", textTradus = "Picture" }, new caltarex.obiectTraducere { textOriginal = "Inapoi", textTradus = "Back" } } };
            var screen = Open(3, 2);
            Assert.Equal("SolnoVia - Picture", screen.Window.Title);
            Assert.Equal(new[] { "Back", "stanga", "dreapta" }, new[] { Resource.Id.cmdBack, Resource.Id.PictureViewRotateLeft, Resource.Id.PictureViewRotateRight }.Select(id => screen.FindViewById<Button>(id).Text));
            Assert.Same(diverse.imagineLocala, Shown(screen));
        }

        [Fact]
        public void RotateRightThenLeft()
        {
            var screen = Open(3, 2);
            var first = diverse.imagineLocala;
            screen.FindViewById<Button>(Resource.Id.PictureViewRotateRight).PerformClick();
            // Rotating replaces diverse.imagineLocala with a new bitmap and recycles the old one.
            Assert.True(first.IsRecycled);
            Assert.Same(diverse.imagineLocala, Shown(screen));
            Assert.Equal(new[] { 2, 3 }, new[] { diverse.imagineLocala.Width, diverse.imagineLocala.Height });
            // Turning rows [0,1,2] and [3,4,5] clockwise gives a 2 × 3 picture whose rows are
            // [3,0], [4,1], [5,2].
            Assert.Equal(new[] { 3, 0, 4, 1, 5, 2 }, Pixels(diverse.imagineLocala));
            screen.FindViewById<Button>(Resource.Id.PictureViewRotateLeft).PerformClick();
            Assert.Same(diverse.imagineLocala, Shown(screen));
            Assert.Equal(Pixels(first), Pixels(diverse.imagineLocala));
        }

        [Fact]
        public void BackButtonClosesButBackKeyDoesNot()
        {
            var screen = Open(3, 2);
            // The hardware back key leaves the screen open; only the cmdBack button finishes it.
            screen.OnBackPressed();
            Assert.False(screen.IsFinishing);
            screen.FindViewById<Button>(Resource.Id.cmdBack).PerformClick();
            Assert.True(screen.IsFinishing);
        }

        [Fact]
        public void ProgressDialogShowsChangesAndHides()
        {
            var screen = Open(3, 2);
            // Hiding when no dialog is shown must not throw.
            screen.HideProgressBar();
            int before = AlertDialog.Created.Count;
            screen.ShowProgressBar("Se trimite");
            var dialog = AlertDialog.Created.Last();
            // While a dialog is showing, a second Show reuses it and only changes its text; after
            // Hide, the next Show creates a new dialog.
            screen.ShowProgressBar("Gata");
            Assert.Equal(before + 1, AlertDialog.Created.Count);
            Assert.True(dialog.IsShowing);
            Assert.False(dialog.Cancelable);
            Assert.Equal("Gata", dialog.View.FindViewById<TextView>(Resource.Id.textView1).Text);
            screen.HideProgressBar();
            Assert.False(dialog.IsShowing);
            screen.ShowProgressBar("Din nou");
            Assert.Equal(before + 2, AlertDialog.Created.Count);
        }

        [Fact]
        public void DragZoomAndCenter()
        {
            var screen = Open(3, 2);
            Touch(screen, MotionEventActions.Down, 100, 100);
            // Dragging from (100,100) to (130,150) shifts the picture by (30,50) at scale 1.
            Assert.Equal(new float[] { 1, 0, 30, 0, 1, 50 }, Touch(screen, MotionEventActions.Move, 130, 150).Take(6));
            // center() put the small picture in the middle of the 480 × 800 screen.
            Assert.Equal(new float[] { 238.5f, 399 }, Touch(screen, MotionEventActions.Up, 130, 150).Where((v, i) => i == 2 || i == 5));
            Touch(screen, MotionEventActions.Down, 100, 400);
            // 0x100 puts pointer index 1 into the action's pointer-index bits.
            Touch(screen, MotionEventActions.PointerDown | (MotionEventActions)0x100, 100, 400, 200, 400);
            float[] zoomed = Touch(screen, MotionEventActions.Move, 100, 400, 250, 400);
            // Finger distance grows from 100 to 150, giving scale 1.5 about the first midpoint
            // (150,400). X translation becomes 238.5 × 1.5 − 75 = 282.75 and Y becomes 398.5.
            Assert.Equal(new float[] { 1.5f, 238.5f * 1.5f + 150 * (1 - 1.5f), 1.5f, 399 * 1.5f + 400 * (1 - 1.5f) }, new[] { zoomed[0], zoomed[2], zoomed[4], zoomed[5] });

            screen = Open(1000, 1000);
            Touch(screen, MotionEventActions.Down, 0, 0);
            // At scale 1, the 1000 × 1000 picture on the 480 × 800 screen is dragged by (50,−300).
            Touch(screen, MotionEventActions.Move, 50, -300);
            // The left gap and the gap under the picture are closed.
            Assert.Equal(new float[] { 1, 0, 0, 0, 1, -200 }, Touch(screen, MotionEventActions.Up, 50, -300).Take(6));
        }

        [Fact]
        public void ZoomCapsAndCloseFingers()
        {
            var screen = Open(3, 2);
            Touch(screen, MotionEventActions.Down, 100, 400);
            Touch(screen, MotionEventActions.PointerDown, 100, 400, 200, 400);
            // Spreading from 100 px to 500 px apart gives scale 5. After the second finger lifts,
            // the scale reads 1.
            Assert.Equal(5, Touch(screen, MotionEventActions.Move, 100, 400, 600, 400)[0]);
            Assert.Equal(1, Touch(screen, MotionEventActions.PointerUp, 100, 400, 600, 400)[0]);
            Touch(screen, MotionEventActions.PointerDown, 100, 400, 300, 400);
            Touch(screen, MotionEventActions.Move, 100, 400, 115, 400);
            // A spread of 200 px shrinking to 15 px would give 0.075, but 0.1 is left after the
            // lift.
            Assert.Equal(0.1f, Touch(screen, MotionEventActions.PointerUp, 100, 400, 115, 400)[0]);

            screen = Open(3, 2);
            Touch(screen, MotionEventActions.Down, 100, 400);
            Touch(screen, MotionEventActions.PointerDown, 100, 400, 105, 400);
            // The fingers start only 5 px apart, so the move does not zoom. The matrix just
            // follows the first pointer's 20 px shift.
            Assert.Equal(new float[] { 1, 0, 20 }, Touch(screen, MotionEventActions.Move, 120, 400, 300, 400).Take(3));
        }
    }
}
