// Stand-in for the parts of the Microsoft.VisualBasic runtime that Form1 calls,
// since Debian's Mono ships none that runs. Message boxes go through Windows Forms.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle
    {
        OkOnly = 0,
    }

    public enum MsgBoxResult
    {
        Ok = 1,
    }

    public sealed class Interaction
    {
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly)
        {
            // The style is cast straight to MessageBoxButtons, so only OkOnly maps cleanly. Unlike
            // the real MsgBox, this stub takes no Title argument and titles the box with
            // Application.ProductName.
            return (MsgBoxResult)MessageBox.Show(Prompt.ToString(), Application.ProductName, (MessageBoxButtons)Buttons);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public sealed class ProjectData
    {
        [ThreadStatic]
        private static Exception projectError;

        public static void SetProjectError(Exception ex)
        {
            // This stub only stores the exception. The real SetProjectError also loads it into the
            // Err object, and ClearProjectError clears Err.
            projectError = ex;
        }

        public static void ClearProjectError()
        {
            projectError = null;
        }
    }
}
