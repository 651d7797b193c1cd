// Blank placeholder for the installer's "Loading" picture (the original resource file is not in the source).
namespace InstallPrograme.Properties {
    internal static class Resources {
        internal static System.Drawing.Bitmap Loading { get { return new System.Drawing.Bitmap (1, 1); } }
    }
}
