/*
 * Checks the built assembly: its product attribute and the ReadMe.txt beside it, settings that
 * persist across Settings instances, and each embedded report definition. Each report may only ask
 * for data sets and parameters that BizData and the caller supply. The report XML is searched by
 * local element name, so its namespace does not affect the checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using biz_Rep_Free;
using biz_Rep_Free.Properties;
using Xunit;

/// <summary>
/// What the WPF windows rest on, read from the built program.
/// </summary>
public class ProgramTests
{
    private static readonly Assembly Program = typeof(BizData).Assembly;

    [Fact]
    public void VersionInfoAndReadMeComeWithTheBuild()
    {
        var product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyProductAttribute));
        var version = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyFileVersionAttribute));
        Assert.Equal("biz-Rep Free", product.Product);
        Assert.False(string.IsNullOrEmpty(version.Version));
        // The CodeBase URI is turned into a local path to find the folder the assembly was loaded
        // from. ReadMe.txt must be copied there by the build.
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(Program.CodeBase).LocalPath), "ReadMe.txt")));
    }

    [Fact]
    public void SavedSettingsHoldForTheNextRun()
    {
        // The Guid makes the value unique, so a value saved by an earlier run cannot make the test
        // pass.
        string name = "テスト商事 " + Guid.NewGuid();
        Settings.Default.ComName = name;
        Settings.Default.Rounding = (int)Rounding.round;
        Settings.Default.Save();

        // A fresh Settings instance loads from the saved store rather than from Default's values
        // in memory.
        var next = new Settings();
        Assert.Equal(name, next.ComName);
        Assert.Equal((int)Rounding.round, next.Rounding);
    }

    [Theory]
    [InlineData("biz_Rep_Free.Reports.Estimate.rdlc")]
    [InlineData("biz_Rep_Free.Reports.Delivery.rdlc")]
    [InlineData("biz_Rep_Free.Reports.Invoice.rdlc")]
    public void EachReportBindsTheDataWindowMainSupplies(string report)
    {
        XDocument definition;
        using (Stream stream = Program.GetManifestResourceStream(report))
        {
            Assert.NotNull(stream);
            definition = XDocument.Load(stream);
        }
        var bizData = new BizData();
        var tables = new Dictionary<string, DataTable> { { "BizData_Header", bizData.Header }, { "BizData_Detail", bizData.Detail } };
        var dataSets = definition.Descendants().Where(x => x.Name.LocalName == "DataSet").ToList();
        // Both sides are sorted, so order does not matter, but the sets must match exactly: one
        // data set too many or too few fails.
        Assert.Equal(tables.Keys.OrderBy(x => x), dataSets.Select(x => (string)x.Attribute("Name")).OrderBy(x => x));
        foreach (XElement dataSet in dataSets)
        {
            DataTable table = tables[(string)dataSet.Attribute("Name")];
            foreach (XElement field in dataSet.Descendants().Where(x => x.Name.LocalName == "DataField"))
                Assert.True(table.Columns.Contains(field.Value), field.Value + " is not a column of " + table.TableName);
        }
        // The report must declare exactly one parameter, RepNo.
        Assert.Equal(new[] { "RepNo" }, definition.Descendants().Where(x => x.Name.LocalName == "ReportParameter").Select(x => (string)x.Attribute("Name")));
    }
}
