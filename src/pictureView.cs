/*
 * Shows the bitmap held in diverse.imagineLocala, lets the user rotate it in quarter turns, and
 * lets them pan or pinch-zoom it by touch. The rotate handlers replace that shared bitmap with a
 * rotated copy and recycle the old one. Touch handling is a small state machine (NONE, DRAG,
 * ZOOM). Each move rebuilds matrix from the snapshot in savedMatrix, and then the scale is clamped
 * and the image recentred. ShowProgressBar and HideProgressBar manage a non-cancelable message
 * dialog on the UI thread through the shared tvMsg and _progressBarDialog fields.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using System;
using zagar;


namespace SolnoVia
{
    /// <summary>
    /// SingleTop makes a launch aimed at an instance already on top of the stack reuse it instead
    /// of stacking a second one.
    /// </summary>
    [Activity(Label = "TellaRio - picture", Icon = "@drawable/icon", LaunchMode = Android.Content.PM.LaunchMode.SingleTop, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class pictureView : Activity
    {
        Android.App.AlertDialog _progressBarDialog;
        TextView tvMsg;
        ScaleImageView view;
      
        /// <summary>
        /// Gesture state, set on Down, PointerDown and Up, and read on Move and in CheckScale.
        /// </summary>
        int mode = NONE;
        Android.Graphics.Matrix matrix = new Android.Graphics.Matrix();
        /// <summary>
        /// Snapshot of matrix taken when a gesture starts, so each Move applies its offset or scale
        /// to the starting state instead of accumulating.
        /// </summary>
        Android.Graphics.Matrix savedMatrix = new Android.Graphics.Matrix();
        PointF start = new PointF();
        PointF mid = new PointF();
        /// <summary>
        /// Lower bound for the horizontal scale factor while zooming. MAX_SCALE is the upper bound.
        /// </summary>
        float minScaleR = 0.1f;
        static int NONE = 0;
        static int DRAG = 1;
        static int ZOOM = 2;
        static float MAX_SCALE = 4f;

        /// <summary>
        /// Finger spacing when the second pointer went down, used as the denominator of the zoom
        /// ratio.
        /// </summary>
        float oldDist;

        /// <summary>
        /// Wires the buttons and the touch handler. The bitmap itself is assigned later, in
        /// OnAttachedToWindow.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.picture);
            FindViewById<Button>(Resource.Id.cmdBack).Click += cmdBack;
            FindViewById<Button>(Resource.Id.PictureViewRotateLeft).Click += PictureViewRotateLeft;
            FindViewById<Button>(Resource.Id.PictureViewRotateRight).Click += PictureViewRotateRight;
            view = FindViewById<ScaleImageView>(Resource.Id.img_test);
            view.Touch += Img_test_Touch;


        }

      

        /// <summary>
        /// Rotates clockwise by building a new bitmap from the whole source, so the width and
        /// height swap (800x600 becomes 600x800). The local matrix hides the pan and zoom field,
        /// which stays as it was.
        /// </summary>
        void PictureViewRotateRight (object sender, EventArgs e)
        {
            Matrix matrix = new Matrix();
            matrix.PostRotate(90  );
            Bitmap outputBitmap = Bitmap.CreateBitmap(diverse.imagineLocala, 0, 0, diverse.imagineLocala.Width,diverse.imagineLocala.Height, matrix, true);
            // Recycle only after CreateBitmap has read the pixels, because a recycled bitmap can
            // no longer be drawn from.
            diverse.imagineLocala.Recycle();
            diverse.imagineLocala = outputBitmap;
            this.FindViewById<ScaleImageView>(Resource.Id.img_test).SetImageBitmap(diverse.imagineLocala);
        }
        /// <summary>
        /// Same as the right rotation, but -90 degrees turns the image counter-clockwise.
        /// </summary>
        void PictureViewRotateLeft(object sender, EventArgs e)
        {
            Matrix matrix = new Matrix();
            matrix.PostRotate(-90);
            Bitmap outputBitmap = Bitmap.CreateBitmap(diverse.imagineLocala, 0, 0, diverse.imagineLocala.Width, diverse.imagineLocala.Height, matrix, true);
            diverse.imagineLocala.Recycle();
            diverse.imagineLocala = outputBitmap;
            this.FindViewById<ScaleImageView>(Resource.Id.img_test).SetImageBitmap(diverse.imagineLocala);
        }

 
        /// <summary>
        /// Calls the base implementation directly because the override below is empty, so this
        /// button is the only way back.
        /// </summary>
        void cmdBack (object sender, EventArgs e)
        {
            base.OnBackPressed();
        }
        /// <summary>
        /// Left empty, so the hardware back key does nothing on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            
            
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // The title joins the shared title and the translated word through diverse.traducere.
            // Button labels are translated in traducereForma.
            Window.SetTitle(diverse.titlu + " - " + diverse.traducere("poza"));
            traducereForma();
            FindViewById<ScaleImageView>(Resource.Id.img_test).SetImageBitmap(diverse.imagineLocala);
          }
      
        /// <summary>
        /// If a dialog already exists, only its text changes. If that assignment throws, a new
        /// dialog is built and shown. With no dialog yet (tvMsg null), one is created.
        /// </summary>
        public void ShowProgressBar(string message)
        {
            RunOnUiThread(() =>
            {
                if (tvMsg != null)
                    try
                    {
                        tvMsg.Text = message;
                    }
                    catch
                    {
                        var dialogBuilder = new Android.App.AlertDialog.Builder(this);
                        // Inflated with a null root because the dialog supplies the parent.
                        var dialogView = ((LayoutInflater)GetSystemService("layout_inflater")).Inflate(Resource.Layout.custom_messagebox, null);
                        dialogBuilder.SetView(dialogView);
                        dialogBuilder.SetCancelable(false); // Can't press back or click outside to close.
                        tvMsg = dialogView.FindViewById<TextView>(Resource.Id.textView1);
                        tvMsg.Text = message;
                        _progressBarDialog = dialogBuilder.Create();
                        _progressBarDialog.Show();
                    }
                else
                {
                    var dialogBuilder = new Android.App.AlertDialog.Builder(this);
                    var dialogView = ((LayoutInflater)GetSystemService("layout_inflater")).Inflate(Resource.Layout.custom_messagebox, null);
                    dialogBuilder.SetView(dialogView);
                    dialogBuilder.SetCancelable(false); // Can't press back or click outside to close.
                    tvMsg = dialogView.FindViewById<TextView>(Resource.Id.textView1);
                    tvMsg.Text = message;
                    _progressBarDialog = dialogBuilder.Create();
                    _progressBarDialog.Show();
                }
            });
		}
        

        /// <summary>
        /// Clearing tvMsg makes the next ShowProgressBar build a fresh dialog. The try absorbs the
        /// failure when no dialog was ever created, and the null check guards Dismiss the same way.
        /// </summary>
        public void HideProgressBar()
        {
            RunOnUiThread(() =>
            {
                try
                {
                    tvMsg = null;
                    _progressBarDialog.Hide();
                }
                catch { }
                if (_progressBarDialog != null)
                {
                    _progressBarDialog.Dismiss();

                }

            });
        }
        void traducereForma()
        {
            FindViewById<Button>(Resource.Id.cmdBack).Text = diverse.traducere("Inapoi");
            FindViewById<Button>(Resource.Id.PictureViewRotateLeft).Text = diverse.traducere("stanga");
            FindViewById<Button>(Resource.Id.PictureViewRotateRight).Text = diverse.traducere("dreapta");

        }
        /// <summary>
        /// Euclidean distance between pointers 0 and 1, for example (100,100) and (130,140) give
        /// 50. It needs at least two pointers in the event.
        /// </summary>
        float distance(MotionEvent motionEvent)
        {
            float x = motionEvent.GetX(0) - motionEvent.GetX(1);
            float y = motionEvent.GetY(0) - motionEvent.GetY(1);
            return (float)Math.Sqrt(x * x + y * y);
        }
        /// <summary>
        /// Midpoint of the two pointers. The same example gives (115,120), the pivot for scaling.
        /// </summary>
        PointF middle(MotionEvent motionEvent)
        {
            float x = motionEvent.GetX(0) + motionEvent.GetX(1);
            float y = motionEvent.GetY(0) + motionEvent.GetY(1);
            return new PointF(x / 2f, y / 2f);
        }
        void Img_test_Touch(object sender, View.TouchEventArgs e)
        {
            ImageView view = sender as ImageView;
            // Masking strips the pointer-index bits, so PointerDown and PointerUp match for any
            // finger.
            switch (e.Event.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    savedMatrix.Set(matrix);
                    start.Set(e.Event.GetX(), e.Event.GetY());
                    mode = DRAG;

                    Console.WriteLine(mode.ToString() + "---" + e.Event.GetX().ToString());
                    break;

                case MotionEventActions.PointerDown:
                    oldDist = distance(e.Event);
                    // Spacing of 10 pixels or less is ignored to avoid a tiny denominator. The
                    // mode then stays DRAG from the first Down.
                    if (oldDist > 10f)
                    {
                        savedMatrix.Set(matrix);
                        mid = middle(e.Event);
                        mode = ZOOM;
                    }

                    Console.WriteLine(mode.ToString() + "---" + oldDist.ToString());
                    break;

                case MotionEventActions.Up:
                // Lifting any finger ends the gesture. The remaining finger doesn't drag again
                // until a new Down.
                case MotionEventActions.PointerUp:
                    mode = NONE;
                    break;

                case MotionEventActions.Move:
                    if (mode == DRAG)
                    {
                        matrix.Set(savedMatrix);
                        // Offset from the touch start, for example a finger moving from (50,50) to
                        // (80,40) shifts the saved state by (30,-10).
                        matrix.PostTranslate(e.Event.GetX() - start.X, e.Event.GetY() - start.Y);
                    }
                    else if (mode == ZOOM)
                    {
                        float newDist = distance(e.Event);
                        if (newDist > 10f)
                        {
                            matrix.Set(savedMatrix);
                            // Ratio of the current to the starting spacing. Fingers going from 50
                            // to 100 pixels apart give 2x about mid.
                            float scale = newDist / oldDist;
                            matrix.PostScale(scale, scale, mid.X, mid.Y);
                        }
                    }
                    break;
            }

            view.ImageMatrix = matrix;
            CheckScale();
            center();
        }
        /// <summary>
        /// arr[0] is the matrix's horizontal scale, and it is checked only in ZOOM. Below
        /// minScaleR, SetScale replaces the whole matrix, which drops any translation. Above
        /// MAX_SCALE, the matrix reverts to the gesture's starting state.
        /// </summary>
        protected void CheckScale()
        {
            float[] arr = new float[9];
            matrix.GetValues(arr);
            if (mode == ZOOM)
            {
                if (arr[0] < minScaleR)
                {
                    matrix.SetScale(minScaleR,minScaleR);
                }
                if (arr[0] > MAX_SCALE)
                {
                    matrix.Set(savedMatrix);
                }
            }
        }
        protected void center()
        {
            center(true, true);
        }

        /// <summary>
        /// Maps the drawable's intrinsic bounds through a copy of matrix to get the on-screen
        /// rectangle, and then shifts it on each axis. This relies on an image having been set.
        /// </summary>
        private void center(bool horizontal, bool vertical)
        {
            Matrix m = new Matrix();
            m.Set(matrix);
            Drawable d = view.Drawable;
            int width = d.IntrinsicWidth;
            int height = d.IntrinsicHeight;
            RectF rectf = new RectF(0, 0, width, height);
            m.MapRect(rectf);

            float height1 = rectf.Height();
            float width1 = rectf.Width();

            float deltaX = 0, deltaY = 0;
            if (vertical)
            {
                DisplayMetrics dm = this.Resources.DisplayMetrics;
                int screenHeight = dm.HeightPixels;
                // When the image is shorter than the screen it is centred, for example a screen of
                // 1920, height 920 and top 100 give (1000/2) - 100 = 400. Otherwise a gap at the
                // top is closed, or else a gap at the bottom is closed against the view's height.
                if (height1 < screenHeight)
                {
                    deltaY = ((screenHeight - height1) / 2) - rectf.Top;
                }
                else if (rectf.Top > 0)
                {
                    deltaY = -rectf.Top;
                }
                else if (rectf.Bottom < screenHeight)
                {
                    deltaY = view.Height - rectf.Bottom;
                }
            }

            if (horizontal)
            {
                DisplayMetrics dm = this.Resources.DisplayMetrics;
                int screenWidth = dm.WidthPixels;
                // Same rule horizontally: centre if narrower than the screen, else pull the left
                // edge to 0 or the right edge to the screen width.
                if (width1 < screenWidth)
                {
                    deltaX = ((screenWidth - width1) / 2) - rectf.Left;
                }
                else if (rectf.Left > 0)
                {
                    deltaX = -rectf.Left;
                }
                else if (rectf.Right < screenWidth)
                {
                    deltaX = screenWidth - rectf.Right;
                }
            }
            // Both corrections are applied in a single post-translation on top of the current
            // matrix.
            matrix.PostTranslate(deltaX, deltaY);
        }
    }





}
