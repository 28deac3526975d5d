// Example host: does the part of the host program that loads the plug-in. It shows the three
// screens in one dialog and saves what they return into DataCollectorParam.xml beside it, the file
// that the plug-in reads its stored parameters from.
namespace Sollevia.DataCollectorUtility.Example
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;

    /// <summary>
    /// Main loads the file once; the OK handler edits that same tree, so a save writes back all it
    /// held plus the elements Find added.
    /// </summary>
    internal static class Program
    {
        private static readonly CultureInfo Culture = new CultureInfo("en-US");

        /// <summary>
        /// The directory and file name DataCollectorParamAccessorVer1 reads, so the plug-in sees
        /// each save.
        /// </summary>
        private static readonly string ParamPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCollectorParam.xml");

        /// <summary>
        /// Usage: DataCollectorExample [instanceID] [dataID], 1 1 by default.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            int instanceID = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 1;
            int dataID = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 1;
            // Throws when the file is absent, unlike the accessor, which returns false.
            XDocument document = XDocument.Load(ParamPath);
            XElement instance = Find(document.Root, "Instance", instanceID);
            XElement data = Find(instance, "Data", dataID);
            // A missing CommID gives 1, which OK then writes back.
            int commID = (int?)instance.Attribute("CommID") ?? 1;

            Form dialog = new Form { Text = new DataCollectorInformation().GetName(Culture), ClientSize = new System.Drawing.Size(600, 320) };
            DataCollectorCommForm comm = new DataCollectorCommForm { CommID = commID, Culture = Culture, Dock = DockStyle.Top, Height = 80 };
            DataCollectorCollectForm collect = new DataCollectorCollectForm { InstanceID = instanceID, CommID = commID, Culture = Culture, Dock = DockStyle.Top, Height = 80 };
            DataCollectorLocationForm location = new DataCollectorLocationForm { InstanceID = instanceID, DataID = dataID, Type = (int?)data.Attribute("Type") ?? 0, Culture = Culture, Dock = DockStyle.Top, Height = 115 };
            Button ok = new Button { Text = "OK", Location = new System.Drawing.Point(400, 285) };
            Button cancel = new Button { Text = "Cancel", Location = new System.Drawing.Point(500, 285), DialogResult = DialogResult.Cancel };
            // Top-docked controls lay out from the last added, so comm goes on top, then collect,
            // then location; heights 80 + 80 + 115 = 275 keep them above the buttons at y 285.
            dialog.Controls.AddRange(new Control[] { location, collect, comm, ok, cancel });
            // OK has no DialogResult, so it closes the dialog only when the handler sets one.
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;

            ok.Click += (sender, e) =>
            {
                string commParam, collectParam, locationParam, message;
                int dataType;
                // The first failing screen stops the chain, in the order comm, collect, location;
                // its message is shown and nothing is saved.
                if (!comm.GetParam(out commParam, out message) || !collect.GetParam(out collectParam, out message) || !location.GetParam(out locationParam, out dataType, out message))
                {
                    MessageBox.Show(dialog, message, dialog.Text);
                    return;
                }

                Find(document.Root, "Comm", commID).SetAttributeValue("Param", commParam);
                instance.SetAttributeValue("CommID", commID);
                instance.SetAttributeValue("CollectParam", collectParam);
                data.SetAttributeValue("LocationParam", locationParam);
                data.SetAttributeValue("Type", dataType);
                // Saved before the check, which reads the instance's data items from the file, as
                // the tests' ParamFile setups show.
                document.Save(ParamPath);

                bool result;
                int[] dataIDList;
                new DataCollectorChecker().CheckInstanceParam(instanceID, Culture, commParam, collectParam, out result, out dataIDList, out message);
                // The tests give a null list on a pass and when no items are stored, so only found
                // mismatches are shown; the dialog closes with OK either way.
                if (dataIDList != null)
                {
                    MessageBox.Show(dialog, string.Format("{0} (Data ID: {1})", message, string.Join(", ", dataIDList)), dialog.Text);
                }

                dialog.DialogResult = DialogResult.OK;
            };

            // Cancel or closing the window leaves the file unchanged.
            dialog.ShowDialog();
        }

        /// <summary>
        /// The child element with the ID, added when it is not there.
        /// </summary>
        private static XElement Find(XElement parent, string name, int id)
        {
            // Every same-named child needs an integer ID for this conversion; with repeated IDs
            // the first wins.
            XElement element = parent.Elements(name).FirstOrDefault(child => (int)child.Attribute("ID") == id);
            if (element == null)
            {
                element = new XElement(name, new XAttribute("ID", id));
                parent.Add(element);
            }

            return element;
        }
    }
}
