// Stand-in for the report viewer (Microsoft.Reporting.WinForms), which no registry serves here.
// It holds only the members the program calls. RefreshReport reads the embedded report
// definition and checks that every data set and parameter it declares was supplied; it shows
// the first one missing, else the report's display name. It lays out, prints and exports nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A named data set value handed to a report.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// A named report parameter value.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    /// <summary>
    /// A report definition embedded in the program's assembly, with its data and parameters.
    /// </summary>
    public class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string DisplayName { get; set; }
        public Collection<ReportDataSource> DataSources { get; private set; }

        /// <summary>
        /// The manifest name of the report, read from the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values)
            {
                parameters.RemoveAll(x => x.Name == p.Name);
                parameters.Add(p);
            }
        }

        /// <summary>
        /// The first error that stops the report, or null when it can be shown.
        /// </summary>
        internal string FindError()
        {
            Stream stream = resourceAssembly == null ? null : resourceAssembly.GetManifestResourceStream(reportEmbeddedResource);
            if (stream == null)
                return "The report definition '" + reportEmbeddedResource + "' has not been specified or was not found.";
            XDocument definition;
            using (stream)
                definition = XDocument.Load(stream);
            foreach (XElement dataSet in definition.Descendants().Where(x => x.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                if (!DataSources.Any(x => x.Name == name))
                    return "A data source instance has not been supplied for the data source '" + name + "'.";
            }
            foreach (XElement parameter in definition.Descendants().Where(x => x.Name.LocalName == "ReportParameter"))
            {
                string name = (string)parameter.Attribute("Name");
                if (!parameters.Any(x => x.Name == name))
                    return "The '" + name + "' parameter is missing a value.";
            }
            return null;
        }
    }

    /// <summary>
    /// The viewer control: shows the report's display name, or the error that stops it.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly Label message = new Label();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            message.Dock = DockStyle.Fill;
            message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(message);
        }

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            message.Text = LocalReport.FindError() ?? LocalReport.DisplayName;
        }
    }
}
