// Stands in for Android's Android.App: activities, services, notifications and dialogs, in memory.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class ServiceAttribute : Attribute
    {
    }

    public class Activity : Context
    {
        View content;

        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public bool IsFinishing { get; private set; }

        internal void Launch(Intent intent)
        {
            Intent = intent;
            // Passes a null Bundle and runs only OnCreate and OnAttachedToWindow, unlike Android,
            // which also calls OnStart and OnResume before the window attaches.
            OnCreate(null);
            OnAttachedToWindow();
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual void OnAttachedToWindow()
        {
        }

        public virtual void OnBackPressed()
        {
            IsFinishing = true;
        }

        public void SetContentView(int layoutResID)
        {
            content = new LayoutInflater(this).Inflate(layoutResID, null);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return content.FindViewById<T>(id);
        }

        public void RunOnUiThread(Action action)
        {
            // Runs the action at once on the calling thread, unlike Android, which posts it to the
            // UI thread's queue when called from another thread.
            action();
        }
    }

    /// <summary>The host's handle: launches an activity and swipes the task away.</summary>
    public class Instrumentation
    {
        public Activity StartActivitySync(Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Type);
            activity.Launch(intent);
            return activity;
        }

        public void RemoveTask(Intent rootIntent)
        {
            foreach (var service in Service.Running.Values)
                service.OnTaskRemoved(rootIntent);
        }
    }

    public enum StartCommandResult
    {
        Sticky = 1,
        NotSticky = 2
    }

    public enum StartCommandFlags
    {
    }

    public abstract class Service : Context
    {
        /// <summary>The running services, by type.</summary>
        public static readonly Dictionary<Type, Service> Running = new Dictionary<Type, Service>();

        public int ForegroundId { get; private set; }
        public Notification ForegroundNotification { get; private set; }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            OnStart(intent, startId);
            return StartCommandResult.Sticky;
        }

        public virtual void OnStart(Intent intent, int startId)
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        public virtual void OnDestroy()
        {
        }

        public abstract IBinder OnBind(Intent intent);

        public void StartForeground(int id, Notification notification)
        {
            ForegroundId = id;
            ForegroundNotification = notification;
        }
    }

    public class Notification
    {
        public Notification(int icon, string tickerText)
        {
            Icon = icon;
            TickerText = tickerText;
        }

        public int Icon { get; }
        public string TickerText { get; }
        public string ContentTitle { get; private set; }
        public string ContentText { get; private set; }
        public PendingIntent ContentIntent { get; private set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            ContentTitle = contentTitle;
            ContentText = contentText;
            ContentIntent = contentIntent;
        }
    }

    public class PendingIntent
    {
        public Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, int flags)
        {
            return new PendingIntent { Intent = intent };
        }
    }

    public class AlertDialog
    {
        /// <summary>Every dialog created, oldest first.</summary>
        public static readonly List<AlertDialog> Created = new List<AlertDialog>();

        public View View { get; private set; }
        public bool Cancelable { get; private set; }
        public bool IsShowing { get; private set; }

        public void Show()
        {
            IsShowing = true;
        }

        public void Hide()
        {
            IsShowing = false;
        }

        public void Dismiss()
        {
            IsShowing = false;
        }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog { Cancelable = true };

            public Builder(Context context)
            {
            }

            public Builder SetView(View view)
            {
                dialog.View = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public AlertDialog Create()
            {
                Created.Add(dialog);
                return dialog;
            }
        }
    }
}
