using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace LprUtility.My
{
    // The members of Visual Basic's My namespace that the converted code calls.
    internal static class MyProject
    {
        internal static Computer Computer { get; } = new Computer();

        internal static ApplicationBase Application { get; } = new ApplicationBase();
    }
}
