using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The adapter is one static object per process, so no two tests may use it at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FE81001_lib.Tests
{
    /// <summary>
    /// Reaches the forms' designer fields and clicks their controls as a user would.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
