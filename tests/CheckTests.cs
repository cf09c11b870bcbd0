/*
 * Exercises the form's CheckParams through the Ui helper. Each test builds a Ui (mostly via
 * FillLegalEntity, which the first test shows passes with no messages), changes fields or
 * checkboxes, calls the check by name and asserts both its boolean result and the exact messages
 * it recorded. The theory shows that the check stops at the first missing field and reports only
 * that one message.
 */
using Xunit;

/// <summary>CheckParams, the check that "Проверить и сохранить" runs before anything is saved.</summary>
public class CheckTests
{
    /// <summary>
    /// Call returns an object, so the result of CheckParams is unboxed to bool here.
    /// </summary>
    static bool Check(Ui ui) => (bool)ui.Call("CheckParams");

    [Fact]
    public void CompleteApplicationPasses()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            Assert.True(Check(ui));
            Assert.Empty(ui.Messages);
        }
    }

    [Fact]
    public void NoParticipantTypeStops()
    {
        using (var ui = new Ui())
        {
            Assert.False(Check(ui));
            Assert.Equal(new[] { "Не выбран тип участника!" }, ui.Messages);
        }
    }

    /// <summary>
    /// Each row breaks one field of an otherwise complete application. Short values such as "63",
    /// "540", "boss@" and "50" are reported as missing, just as blanks are, and " " shows that
    /// whitespace counts as empty.
    /// </summary>
    [Theory]
    [InlineData("tbFullCompanyName", "", "Не указано полное наименование организации!")]
    [InlineData("tbAddressJurIndex", "63", "Не указан индекс юридического адреса!")]
    [InlineData("tbAddressFactCity", " ", "Не указан нас. пункт фактического адреса!")]
    [InlineData("tbKPP", "", "Не указан КПП!")]
    [InlineData("tbKCLC", "", "Не указан К/С(Л/С)!")]
    [InlineData("tbINN", "540", "Не указан ИНН!")]
    [InlineData("tbBossEmail", "boss@", "Не указан E-mail руководителя организации!")]
    [InlineData("tbContactPhone", "", "Не указан телефон контактного лица!")]
    [InlineData("tbOwnerEmail", "", "Не указан E-mail владельца сертификата!")]
    [InlineData("tbPasport", "50", "Не указана серия и номер паспорта!")]
    public void FirstMissingFieldStopsWithItsMessage(string field, string text, string message)
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            ui.Type(field, text);
            Assert.False(Check(ui));
            Assert.Equal(new[] { message }, ui.Messages);
        }
    }

    [Fact]
    public void LinksSkipTheFieldsTheyFill()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            // With both link boxes ticked, the contact email, owner email and contact phone are
            // all blank, yet the check passes.
            ui.Type("tbContactEmail", "");
            ui.Tick("cbFaceBossIsContact");
            ui.Tick("cbContactBoss");
            ui.Field("tbOwnerEmail").Text = "";
            ui.Field("tbContactPhone").Text = "";
            Assert.True(Check(ui));
        }
    }

    [Fact]
    public void NaturalPersonSkipsCompanyBankHeadAndContact()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            ui.Tick("cbFaceTypePhysic");
            // A 12-digit INN is given for the natural person, and the test expects it to be
            // accepted.
            ui.Type("tbINN", "540612345678");
            foreach (var name in new[] { "tbFullCompanyName", "tbBank", "tbBossEmail", "tbContactPhone", "tbOwnerPosition", "tbAddressFactCity" })
                ui.Type(name, "");
            Assert.True(Check(ui));
        }
    }

    [Fact]
    public void FssNeedsItsCodeAndTheFederalPlatformAnAuthority()
    {
        using (var ui = new Ui().FillLegalEntity())
        {
            ui.Tick("cbFSS");
            Assert.False(Check(ui));
            Assert.Equal("Не указан код подразделения ФСС!", ui.Messages[0]);
            // Besides the message, a failed FSS check switches the tab control to tpRequists.
            Assert.Same(ui.Get<System.Windows.Forms.TabPage>("tpRequists"), ui.Get<System.Windows.Forms.TabControl>("tabControl1").SelectedTab);
            ui.Type("tbFSSCode", "5401");
            ui.Type("tbFSSNumber", "5401000001");

            ui.Tick("cbETPFederal");
            // All three authority boxes are cleared, and the message is read from the end because
            // other messages may come before it.
            foreach (var name in new[] { "cbRulesAdmin", "cbRulesAdvancedSpecialist", "cbRulesSpecialistWithSign" })
                ui.Tick(name, false);
            Assert.False(Check(ui));
            Assert.Equal("Не выбраны полномочия", ui.Messages[ui.Messages.Count - 1]);
            ui.Tick("cbRulesAdmin");
            Assert.True(Check(ui));
        }
    }

    [Fact]
    public void EmailMustLookLikeAnAddress()
    {
        using (var ui = new Ui())
        {
            // One address in the usual form passes, while a string with no "@" and an empty string
            // both fail.
            Assert.True((bool)ui.Call("CheckEmail", "ivanov.p@mail.example.ru"));
            Assert.False((bool)ui.Call("CheckEmail", "ivanov.p"));
            Assert.False((bool)ui.Call("CheckEmail", ""));
        }
    }
}
