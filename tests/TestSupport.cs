using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the host's parameter file, so none of them run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sollevia.DataCollectorUtility.Tests
{
    /// <summary>
    /// Writes the host's DataCollectorParam.xml for one test and deletes it afterwards.
    /// </summary>
    internal sealed class ParamFile : IDisposable
    {
        internal static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataCollectorParamAccessorVer1.FileName);

        internal ParamFile(string elements)
        {
            File.WriteAllText(FilePath, "<DataCollectorParam>" + elements + "</DataCollectorParam>");
        }

        public void Dispose()
        {
            File.Delete(FilePath);
        }
    }

    /// <summary>
    /// Shows a screen in a form, as the host's dialog does, so that its Load runs.
    /// </summary>
    internal static class Screen
    {
        internal static Form Show(Control screen)
        {
            Form host = new Form();
            host.Controls.Add(screen);
            host.Show();
            Application.DoEvents();
            return host;
        }

        internal static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        internal static void OpenList(ComboBox list)
        {
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }
    }
}
