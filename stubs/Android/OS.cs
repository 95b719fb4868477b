// Stands in for Android's Android.OS, Android.Util, Android.Runtime and Java.IO: the few members that the app calls.
using System.IO;

namespace Android.OS
{
    public class Bundle
    {
    }

    public interface IBinder
    {
    }

    public static class Process
    {
        /// <summary>The pid that KillProcess was given last; nothing is killed.</summary>
        public static int KilledPid { get; private set; }

        public static int MyPid()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public static void KillProcess(int pid)
        {
            KilledPid = pid;
        }
    }

    public static class Environment
    {
        /// <summary>The folder named by EXTERNAL_STORAGE, else ./sdcard; created when missing.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var folder = Directory.CreateDirectory(System.Environment.GetEnvironmentVariable("EXTERNAL_STORAGE") ?? "sdcard");
                return new Java.IO.File(folder.FullName);
            }
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    /// <summary>The stand-in's screen.</summary>
    public class DisplayMetrics
    {
        public int WidthPixels { get; } = 480;
        public int HeightPixels { get; } = 800;
    }
}

namespace Android.Runtime
{
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : System.Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            AbsolutePath = path;
        }

        public string AbsolutePath { get; }
    }
}
