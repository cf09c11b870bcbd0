/*
 * Saves a filled-in application as XML and checks the written elements. It then loads the file
 * into a second instance, compares fields and boxes, and checks that a file which is not XML is
 * refused. The loading instance is given the saved path through FilePath before btnLoadXml is
 * clicked. Form1.XMLRoot is tested directly: reading a sparse regform element yields defaults for
 * absent values and adds the missing sections to the element itself. SplitAddress is invoked by
 * name through ui.Call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using PrivoVik;
using Xunit;

/// <summary>Saving the application as regform XML and loading it back.</summary>
public class SaveLoadTests
{
    [Fact]
    public void SaveWritesTheTypedApplicationWhereTheDialogSays()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            ui.Tick("cbQuality");
            ui.Tick("cbETPB2B");
            // Save returns the written file's path, which XElement.Load parses; data sits under
            // abonent/organization and abonent/general.
            var x = XElement.Load(ui.Save());
            var org = x.Element("abonent").Element("organization");
            // TipUchastnika holds YrLico for the legal-entity type.
            Assert.Equal("YrLico", org.Element("TipUchastnika").Value);
            Assert.Equal("5406123456", org.Element("inn").Value);
            Assert.Equal("540601001", org.Element("kpp").Value);
            // Each address is stored as one comma-joined string, index first, and mailaddress is
            // expected to equal address.
            Assert.Equal("630099, Новосибирск, Новосибирская обл., Центральный, ул. Ленина, д. 5", org.Element("address").Value);
            Assert.Equal(org.Element("address").Value, org.Element("mailaddress").Value);
            Assert.Equal("630007, Бердск, Новосибирская обл., , ул. Мира 1", org.Element("actualaddress").Value);
            Assert.Equal("Иванов", org.Element("certificateowner").Element("surname").Value);
            Assert.Equal("Устава", org.Element("certificateowner").Element("actsBase").Value);
            Assert.Equal("Петрова", org.Element("contact").Element("surname").Value);
            Assert.Equal("Сидоров", org.Element("issued").Element("surname").Value);
            Assert.Equal("123-456-789 01", org.Element("issued").Element("snils").Value);
            Assert.Equal("40702810400000000001", org.Element("bank").Element("acct").Value);
            var general = x.Element("abonent").Element("general");
            // Service flags are written as lowercase true or false text. B2B is true inside the
            // Universal tariff element, while that element's Universal attribute is false.
            Assert.Equal("true", general.Element("UGIS").Element("gosportalul").Value);
            Assert.Equal("false", general.Element("UGIS").Element("fss").Value);
            Assert.Equal("true", general.Element("tarifetp").Element("Universal").Element("B2B").Value);
            Assert.Equal("false", general.Element("tarifetp").Element("Universal").Attribute("Universal").Value);
        }
    }

    [Fact]
    public void CancelledSaveDialogWritesNothing()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // The report is deleted first, so its absence afterwards shows that nothing was
            // written.
            File.Delete(ui.ReportDirectory + "tablePart1.html");
            // The button is clicked directly rather than through Save, and the test expects no
            // message at all and no report.
            ui.Get<Button>("btnCheckAndSave").PerformClick();
            Assert.Empty(ui.Messages);
            Assert.False(File.Exists(ui.ReportDirectory + "tablePart1.html"));
        }
    }

    [Fact]
    public void SavedApplicationLoadsBackIntoTheSameFieldsAndBoxes()
    {
        using (var saved = new Ui().FillLegalEntity())
        {
            saved.Tick("cbQuality");
            saved.Tick("cbETPB2B");
            saved.Tick("cbRosreestr");
            // Item 2 of clbIDs is checked; after loading, Оценщик is expected to be the only
            // checked item.
            saved.Get<CheckedListBox>("clbIDs").SetItemChecked(2, true);
            var path = saved.Save();
            // A second instance is created with FilePath set to the saved file before its load
            // button is clicked.
            using (var ui = new Ui { FilePath = path })
            {
                ui.Get<Button>("btnLoadXml").PerformClick();
                Assert.DoesNotContain("Файл имеет некорректный формат!", ui.Messages);
                // Every typed field, plus the postal city and street, must read back the same
                // text.
                foreach (var name in saved.Typed.Concat(new[] { "tbAddressPostCity", "tbAddressPostStreet" }))
                    Assert.Equal(saved.Field(name).Text, ui.Field(name).Text);
                foreach (var name in new[] { "cbFaceTypeJur", "cbQuality", "cbETPB2B", "cbRosreestr" })
                    Assert.True(ui.Box(name).Checked, name);
                // Loading cbETPB2B alone does not tick cbETPuTender.
                Assert.False(ui.Box("cbETPuTender").Checked);
                Assert.Equal(new object[] { "Оценщик" }, ui.Get<CheckedListBox>("clbIDs").CheckedItems.Cast<object>());
            }
        }
    }

    [Fact]
    public void FileThatIsNotAnApplicationIsRefused()
    {
        // GetTempFileName creates an empty file, which is overwritten with plain text that is not
        // XML.
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "это не заявка");
        using (var ui = new Ui { FilePath = path })
        {
            ui.Get<Button>("btnLoadXml").PerformClick();
            // Exactly one message is expected: the format error.
            Assert.Equal(new[] { "Файл имеет некорректный формат!" }, ui.Messages);
            // A failed load leaves the defaults that a ticked platform sets working.
            ui.Tick("cbETPRefery");
            Assert.True(ui.Box("cbCryptoarm").Checked);
        }
    }

    [Fact]
    public void XmlRootAppendsMissingSectionsAndReadsAbsentFlagsAsFalse()
    {
        // This regform has only fss under UGIS and a non-boolean sert under UCIS; everything else
        // is missing.
        var x = XElement.Parse("<regform><abonent><general><UGIS><fss>true</fss></UGIS><UCIS><sert>yes</sert></UCIS></general></abonent></regform>");
        var root = new Form1.XMLRoot(x);
        // A present flag parses. Absent flags, even deep inside tarifetp, read false; an absent
        // string reads empty, and an absent ID list is empty.
        Assert.True(root.Abonent.General.UGIS.fss);
        Assert.False(root.Abonent.General.UGIS.rar);
        Assert.False(root.Abonent.General.Tarifetp.Universal.Optimalnyi.FETP.IsFETP);
        Assert.Equal("", root.Abonent.Organisation.Bank.bik);
        Assert.Empty(root.Abonent.Subject.IDs);
        // Constructing the root succeeded despite the non-boolean text; only reading sert throws
        // FormatException.
        Assert.Throws<FormatException>(() => root.Abonent.General.UCIS.sert);
        // Constructing the root added the missing sections into x itself, such as
        // organization/bank and the full tarifetp chain, without duplicating the general element
        // already present.
        Assert.Single(x.Element("abonent").Elements("general"));
        Assert.NotNull(x.Element("abonent").Element("organization").Element("bank"));
        Assert.NotNull(x.Element("abonent").Element("general").Element("tarifetp").Element("Universal").Element("Optimalnyi").Element("FETP"));
    }

    [Fact]
    public void SplitAddressGivesBackTheFivePartsAsTyped()
    {
        using (var ui = new Ui())
        {
            // SplitAddress is called by name and returns a List<string>, which is turned into an
            // array for comparison.
            Func<string, string[]> split = a => ((System.Collections.Generic.List<string>)ui.Call("SplitAddress", a)).ToArray();
            // Parts are split at commas and trimmed, and an empty district stays an empty string.
            // The fifth entry keeps the rest of the address with its own comma, and Take(5)
            // compares only the first five entries.
            Assert.Equal(new[] { "630099", "Новосибирск", "обл.", "", "ул. Ленина, д. 5" }, split("630099, Новосибирск, обл., , ул. Ленина, д. 5").Take(5));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, split(" 1 , 2 ,3,4,5"));
            // Fewer commas give fewer entries; the list is not padded to five.
            Assert.Equal(new[] { "a", "b" }, split("a, b"));
        }
    }
}
