/*
 * Fills in the form, saves it and reads back the HTML files written into ui.ReportDirectory. The
 * tests check rows, signatures and which printable forms exist for each participant type.
 * SaveFresh deletes the four report files before saving, so every read and every File.Exists check
 * sees only this save's output. Row rebuilds the exact markup between a row's header and its
 * value, so Assert.Contains matches a header and value pair rather than either text alone. Two
 * tests call report-building methods by name through ui.Call and check the returned HTML without
 * saving.
 */
using System.IO;
using Xunit;

/// <summary>The HTML reports and printable forms written after a successful save.</summary>
public class ReportTests
{
    /// <summary>
    /// These are the four report files a save can write; as the participant tests show, not every
    /// save writes all of them.
    /// </summary>
    static readonly string[] Reports = { "tablePart1.html", "tablePart2.html", "tableETPprint.html", "tableISprint.html" };

    /// <summary>
    /// Markup expected between a header and its value in a report row. The value's closing FONT tag
    /// is included so that a longer value with the same start does not match.
    /// </summary>
    static string Row(string header, string content) =>
        header + "</FONT></th><th align=left width=400 Colspan=2><FONT SIZE=1>" + content + "</FONT>";

    static void SaveFresh(Ui ui)
    {
        // File.Delete does nothing for a missing file, so this also works on the first run.
        foreach (var name in Reports)
            File.Delete(ui.ReportDirectory + name);
        ui.Save();
    }

    static string Read(Ui ui, string name) => File.ReadAllText(ui.ReportDirectory + name);

    [Fact]
    public void LegalEntityReportsHoldTheTypedValuesAndChosenServices()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            ui.Tick("cbQuality");
            ui.Tick("cbETPB2B");
            SaveFresh(ui);
            // A successful save shows this exact message.
            Assert.Contains("Все необходимые документы будут автоматически сформированы в окне Вашего браузера!", ui.Messages);
            var part1 = Read(ui, "tablePart1.html");
            // Company name, INN and issuer surname rows come from the filled-in values, and the
            // head's name appears with initials.
            Assert.Contains(Row("Краткое наименование организации", "ООО \"Ромашка\""), part1);
            Assert.Contains(Row("ИНН", "5406123456"), part1);
            Assert.Contains(Row("Фамилия", "Сидоров"), part1);
            Assert.Contains("Иванов П. С.", part1);
            var part2 = Read(ui, "tablePart2.html");
            // Services are printed as Да or Нет: ticked cbETPB2B shows Да and unticked FSS shows
            // Нет.
            Assert.Contains(Row("Портал госуслуг для юридических лиц", "Да"), part2);
            Assert.Contains(Row("B2B-Center", "Да"), part2);
            Assert.Contains(Row("ФСС", "Нет"), part2);
            var etp = Read(ui, "tableETPprint.html");
            // The platform form carries the legal-entity heading, the full company name and the
            // head's signature between slashes.
            Assert.Contains("(для юридических лиц)", etp);
            Assert.Contains("Общество с ограниченной ответственностью \"Ромашка\"", etp);
            Assert.Contains("/Иванов П. С./", etp);
            Assert.Contains("ключа проверки электронной подписи уполномоченного представителя", Read(ui, "tableISprint.html"));
        }
    }

    [Fact]
    public void SoleTraderOnPlatformsGetsOnlyThePlatformForm()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // Switching to sole trader changes the INN and OGRN masks to 12 and 15 characters, so
            // both are retyped to fit.
            ui.Tick("cbFaceTypeIndivid");
            ui.Type("tbINN", "540612345678");
            ui.Type("tbOGRN", "304540000000001");
            ui.Tick("cbETPB2B");
            SaveFresh(ui);
            // The platform form gets the sole-trader heading and carries the INN as an INN=
            // parameter, and no information-system form is written.
            Assert.Contains("(для индивидуальных предпринимателей)", Read(ui, "tableETPprint.html"));
            Assert.Contains("INN=540612345678", Read(ui, "tableETPprint.html"));
            Assert.False(File.Exists(ui.ReportDirectory + "tableISprint.html"));
        }
    }

    [Fact]
    public void NaturalPersonGetsTheInformationSystemFormWithoutCompanyRows()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // A natural person keeps the 12-character INN mask, so a 12-digit INN is typed.
            ui.Tick("cbFaceTypePhysic");
            ui.Type("tbINN", "540612345678");
            ui.Tick("cbGosPortFL");
            SaveFresh(ui);
            var form = Read(ui, "tableISprint.html");
            // The information-system form has the natural-person heading and carries the SNILS.
            Assert.Contains("(для представителей физических лиц)", form);
            Assert.Contains("123-456-789 01", form);
            // The summary drops the company name row and ends with an Абонент signature line for
            // the issuer.
            Assert.DoesNotContain("Полное наименование организации", Read(ui, "tablePart1.html"));
            Assert.Contains("Абонент:___________/Сидоров О. П.", Read(ui, "tablePart1.html"));
            Assert.False(File.Exists(ui.ReportDirectory + "tableETPprint.html"));
        }
    }

    [Fact]
    public void SummaryPrintsThePostalAndActualAddressesTyped()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // Unticking the postal match unlocks the postal fields so that a different city can be
            // typed.
            ui.Tick("cbAddressPostMatch", false);
            ui.Type("tbAddressPostCity", "Искитим");
            // CreateHeadInfo is called by name and returns the summary HTML, so no save is needed.
            var head = (string)ui.Call("CreateHeadInfo");
            // Addresses print as index, city, region, district and street separated by commas; the
            // empty district of the actual address leaves ", ,".
            Assert.Contains(Row("Почтовый адрес", "630099, Искитим, Новосибирская обл., Центральный, ул. Ленина, д. 5"), head);
            Assert.Contains(Row("Адрес установки ПО (фактический адрес)", "630007, Бердск, Новосибирская обл., , ул. Мира 1"), head);
        }
    }

    [Fact]
    public void PassportLineIsSplitAtTheSpaceNearestItsMiddle()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // The passport text and the issuer line become two underlined lines, the first ending
            // in a comma; both methods must produce the same result.
            ui.Type("tbPasportGived", "ОУФМС 01.02.2010");
            foreach (var method in new[] { "CreateFIOAndPasspInfo", "CreateBottomInfoFirstPart" })
            {
                var html = (string)ui.Call(method);
                Assert.Contains("<u>50 01 123456,</u>", html);
                Assert.Contains("<u>ОУФМС 01.02.2010</u>", html);
            }
            // With no space at all the cut falls at the middle and keeps every character. Mono pads
            // a masked box's Text with spaces; without the mask it reads as .NET's box does.
            ui.Type("tbPasportGived", "");
            ui.Get<System.Windows.Forms.MaskedTextBox>("tbPasport").Mask = "";
            foreach (var method in new[] { "CreateFIOAndPasspInfo", "CreateBottomInfoFirstPart" })
                foreach (var lines in new[] { new[] { "", "", "," }, new[] { "5", "5", "," }, new[] { "50", "5", "0," } })
                {
                    // Each triple is the typed passport, the expected first line and the expected
                    // second line. The first line takes the first half, rounded up, and the comma
                    // follows the rest: "5" gives "5" and ","; "50" gives "5" and "0,"; empty text
                    // leaves only the comma.
                    ui.Type("tbPasport", lines[0]);
                    Assert.Contains("<u>" + lines[1] + "</u></FONT></th></tr><tr><th COLSPAN=3 align=center><FONT SIZE=1><u>" + lines[2] + "</u>", (string)ui.Call(method));
                }
        }
    }
}
