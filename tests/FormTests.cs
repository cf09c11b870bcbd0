/*
 * Drives the registration form through its own controls and checks how ticking one box or typing
 * in one field changes the others. Every test creates its own Ui in a using block, so it is
 * disposed when the test ends. Controls are looked up by their designer names. Wherever a test
 * reads Visible on a control on the services tab, it selects that tab first, because WinForms
 * reports a control as hidden while its tab page is not shown. Where a question decides the
 * outcome, the test sets ui.Answer to a lambda that picks the reply from the question's text, and
 * message assertions read ui.Messages.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>What the form does while it is filled in: start, participant type, links, services.</summary>
public class FormTests
{
    /// <summary>
    /// Selects the second tab page, which holds the service boxes; the first selection also ticks
    /// cbeToken, as FirstVisitToServicesTicksETokenOnce checks.
    /// </summary>
    static void ShowServices(Ui ui) => ui.Get<TabControl>("tabControl1").SelectedIndex = 1;

    [Fact]
    public void LoadHidesOptionalGroupsAndDisablesDependentFields()
    {
        using (var ui = new Ui())
        {
            // Fields that depend on a later choice start disabled: the engineer number and the two
            // FSS fields.
            Assert.True(ui.Form.Visible);
            Assert.False(ui.Field("tbEnginerNumber").Enabled);
            Assert.False(ui.Field("tbFSSCode").Enabled);
            Assert.False(ui.Field("tbFSSNumber").Enabled);
            // The services tab must be selected before the Visible checks below; otherwise cbRAR
            // would also read as hidden and its assertion would fail.
            ShowServices(ui);
            Assert.True(ui.Box("cbRAR").Visible);
            // The SMEV roles group, the licence box and the subject group stay hidden until their
            // service is ticked.
            Assert.False(ui.Get<GroupBox>("groupBoxAlians").Visible);
            Assert.False(ui.Box("cbLicrar").Visible);
            Assert.False(ui.Get<GroupBox>("groupBoxRelationSubject").Visible);
        }
    }

    [Fact]
    public void ParticipantTypesExcludeEachOtherAndSetTheMasks()
    {
        using (var ui = new Ui())
        {
            var inn = ui.Get<MaskedTextBox>("tbINN");
            var ogrn = ui.Get<MaskedTextBox>("tbOGRN");
            // A legal entity gets a 10-character INN mask, a 13-character OGRN mask and an enabled
            // KPP field.
            ui.Tick("cbFaceTypeJur");
            Assert.Equal(10, inn.Mask.Length);
            Assert.Equal(13, ogrn.Mask.Length);
            Assert.True(ui.Field("tbKPP").Enabled);

            // Switching to sole trader unticks the legal-entity box, widens the masks to 12 and 15
            // characters and disables KPP.
            ui.Tick("cbFaceTypeIndivid");
            Assert.False(ui.Box("cbFaceTypeJur").Checked);
            Assert.Equal(12, inn.Mask.Length);
            Assert.Equal(15, ogrn.Mask.Length);
            Assert.False(ui.Field("tbKPP").Enabled);

            // These three services are ticked first so the next step can show that choosing a
            // natural person clears them.
            ui.Tick("cbSert");
            ui.Tick("cbQuality");
            ui.Tick("cbConsultation");
            ui.Tick("cbFaceTypePhysic");
            Assert.False(ui.Box("cbFaceTypeIndivid").Checked);
            Assert.Equal(12, inn.Mask.Length);
            // A natural person keeps the 12-character INN but loses every company, bank, head and
            // contact control and the whole services group; the second Assert argument names the
            // control that failed.
            foreach (var name in new[] { "tbFullCompanyName", "tbShortCompanyName", "tbBank", "tbBIK", "tbPC", "tbKCLC", "tbOGRN",
                                         "panel12", "panel29", "panelBoss", "panelContactFace", "groupBoxServices" })
                Assert.False(ui.Get<Control>(name).Enabled, name);
            Assert.False(ui.Box("cbSert").Checked);
            Assert.False(ui.Box("cbQuality").Checked);
            Assert.False(ui.Box("cbConsultation").Checked);

            // Going back to a legal entity unticks the natural-person box and enables the company
            // fields and the head panel again.
            ui.Tick("cbFaceTypeJur");
            Assert.False(ui.Box("cbFaceTypePhysic").Checked);
            Assert.True(ui.Field("tbFullCompanyName").Enabled);
            Assert.True(ui.Get<Control>("panelBoss").Enabled);
        }
    }

    [Fact]
    public void MatchingAddressCopiesLocksAndFollowsTheLegalAddress()
    {
        using (var ui = new Ui())
        {
            // The city is typed before either match box is ticked, so the assertions show that
            // ticking copies values already present and then locks the copies.
            ui.Type("tbAddressJurCity", "Омск");
            ui.Tick("cbAddressPostMatch");
            ui.Tick("cbAddressFactMatch");
            Assert.Equal("Омск", ui.Field("tbAddressPostCity").Text);
            Assert.Equal("Омск", ui.Field("tbAddressFactCity").Text);
            Assert.False(ui.Field("tbAddressPostCity").Enabled);
            Assert.False(ui.Field("tbAddressFactStreet").Enabled);

            // After ticking, later edits to the legal address keep flowing: the index reaches the
            // postal copy and the street reaches the actual copy.
            ui.Type("tbAddressJurIndex", "644000");
            ui.Type("tbAddressJurStreet", "ул. Мира 1");
            Assert.Equal("644000", ui.Field("tbAddressPostIndex").Text);
            Assert.Equal("ул. Мира 1", ui.Field("tbAddressFactStreet").Text);

            // Unticking the postal match unlocks its fields and stops them following. The postal
            // street keeps its old value, while the actual street, still matched, takes the new
            // one.
            ui.Tick("cbAddressPostMatch", false);
            ui.Type("tbAddressJurStreet", "ул. Ленина 2");
            Assert.True(ui.Field("tbAddressPostStreet").Enabled);
            Assert.Equal("ул. Мира 1", ui.Field("tbAddressPostStreet").Text);
            Assert.Equal("ул. Ленина 2", ui.Field("tbAddressFactStreet").Text);
        }
    }

    [Fact]
    public void HeadAsOwnerAndContactCopiesLocksAndKeepsInStep()
    {
        using (var ui = new Ui())
        {
            // Values are typed before linking so that the copy made at tick time can be checked.
            ui.Type("tbBossShurname", "Иванов");
            ui.Type("tbOwnerPhone", "111");
            // Making the head the owner copies the head's surname into the owner fields, locks
            // them and disables cbContactFace.
            ui.Tick("cbContactBoss");
            Assert.Equal("Иванов", ui.Field("tbOwnerShurname").Text);
            Assert.False(ui.Field("tbOwnerShurname").Enabled);
            Assert.False(ui.Box("cbContactFace").Enabled);

            // cbFaceBossIsContact also fills the contact: the surname comes from the head and the
            // phone from the owner, and both are locked.
            ui.Tick("cbFaceBossIsContact");
            Assert.Equal("Иванов", ui.Field("tbContactShurname").Text);
            Assert.False(ui.Field("tbContactShurname").Enabled);
            Assert.Equal("111", ui.Field("tbContactPhone").Text);
            Assert.False(ui.Field("tbContactPhone").Enabled);

            // Edits made after linking still propagate: a new head name reaches both owner and
            // contact, and a new owner phone reaches the contact.
            ui.Type("tbBossName", "Пётр");
            ui.Type("tbOwnerPhone", "222");
            Assert.Equal("Пётр", ui.Field("tbOwnerName").Text);
            Assert.Equal("Пётр", ui.Field("tbContactName").Text);
            Assert.Equal("222", ui.Field("tbContactPhone").Text);

            // Unticking cbContactBoss unlocks the owner fields and also the contact phone, even
            // though cbFaceBossIsContact was not unticked.
            ui.Tick("cbContactBoss", false);
            Assert.True(ui.Field("tbOwnerShurname").Enabled);
            Assert.True(ui.Field("tbContactPhone").Enabled);
        }
    }

    [Fact]
    public void ContactAsOwnerCopiesAllSevenFieldsAndKeepsInStep()
    {
        using (var ui = new Ui())
        {
            // The contact's surname and fax are typed first. Ticking cbContactFace copies them
            // into the owner, locks the owner fields and disables cbContactBoss.
            ui.Type("tbContactShurname", "Петрова");
            ui.Type("tbContactFax", "333");
            ui.Tick("cbContactFace");
            Assert.Equal("Петрова", ui.Field("tbOwnerShurname").Text);
            Assert.Equal("333", ui.Field("tbOwnerFax").Text);
            Assert.False(ui.Field("tbOwnerFax").Enabled);
            Assert.False(ui.Box("cbContactBoss").Enabled);

            // Later contact edits keep reaching the owner, here the email.
            ui.Type("tbContactEmail", "anna@romashka.ru");
            Assert.Equal("anna@romashka.ru", ui.Field("tbOwnerEmail").Text);

            // Ticking cbFaceBossIsContact unticks cbContactFace and unlocks the owner fields, so
            // the two ways of linking the contact do not stay on together.
            ui.Tick("cbFaceBossIsContact");
            Assert.False(ui.Box("cbContactFace").Checked);
            Assert.True(ui.Field("tbOwnerFax").Enabled);
        }
    }

    [Fact]
    public void RosreestrShowsSubjectsAndTheCadastralEngineerEnablesItsNumber()
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            // Ticking cbRosreestr shows a message containing Росреестра and reveals the subject
            // group with clbIDs.
            ui.Tick("cbRosreestr");
            Assert.Contains(ui.Messages, m => m.Contains("Росреестра"));
            Assert.True(ui.Get<GroupBox>("groupBoxRelationSubject").Visible);
            var ids = ui.Get<CheckedListBox>("clbIDs");
            // IndexOf returns -1 if this exact item text is missing, and SetItemChecked would then
            // throw.
            int engineer = ids.Items.IndexOf("Кадастровый инженер");
            ids.SetItemChecked(engineer, true);
            // With the engineer item both checked and selected, the engineer number field is
            // enabled.
            ids.SelectedIndex = engineer;
            Assert.True(ui.Field("tbEnginerNumber").Enabled);
            // After unchecking, the selection moves to item 0 and back, so that a selection change
            // follows the uncheck before the field is read.
            ids.SetItemChecked(engineer, false);
            ids.SelectedIndex = 0;
            ids.SelectedIndex = engineer;
            Assert.False(ui.Field("tbEnginerNumber").Enabled);

            // Unticking cbRosreestr hides the subject group again.
            ui.Tick("cbRosreestr", false);
            Assert.False(ui.Get<GroupBox>("groupBoxRelationSubject").Visible);
        }
    }

    [Fact]
    public void FssEnablesItsFieldsAndRarAsksForTheLicence()
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            // The FSS code and number fields follow cbFSS: enabled while it is ticked, disabled
            // after.
            ui.Tick("cbFSS");
            Assert.True(ui.Field("tbFSSCode").Enabled);
            Assert.True(ui.Field("tbFSSNumber").Enabled);
            ui.Tick("cbFSS", false);
            Assert.False(ui.Field("tbFSSCode").Enabled);

            // The lambda answers Yes to the question containing лицензиатом and OK to any other
            // text, and with that reply cbLicrar is expected to be shown and checked.
            ui.Answer = text => text.Contains("лицензиатом") ? DialogResult.Yes : DialogResult.OK;
            ui.Tick("cbRAR");
            Assert.True(ui.Box("cbLicrar").Visible);
            Assert.True(ui.Box("cbLicrar").Checked);
            // Unticking cbRAR both hides cbLicrar and clears it.
            ui.Tick("cbRAR", false);
            Assert.False(ui.Box("cbLicrar").Visible);
            Assert.False(ui.Box("cbLicrar").Checked);
        }
    }

    [Fact]
    public void SmevAccessAndParticipantExcludeEachOtherAsDoTheRoles()
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            var roles = ui.Get<GroupBox>("groupBoxAlians");
            // Ticking cbIspsmev shows the roles group. Inside it, cbSMEVFederation and cbSMEVGos
            // exclude each other, and the later tick wins.
            ui.Tick("cbIspsmev");
            Assert.True(roles.Visible);
            ui.Tick("cbSMEVFederation");
            ui.Tick("cbSMEVGos");
            Assert.False(ui.Box("cbSMEVFederation").Checked);
            Assert.True(ui.Box("cbSMEVGos").Checked);

            // Unticking cbIspsmev hides the roles and clears the chosen role.
            ui.Tick("cbIspsmev", false);
            Assert.False(roles.Visible);
            Assert.False(ui.Box("cbSMEVGos").Checked);

            // cbIspsmev and cbTechsmev exclude each other in both directions; losing cbIspsmev
            // this way also hides the roles.
            ui.Tick("cbIspsmev");
            ui.Tick("cbTechsmev");
            Assert.False(ui.Box("cbIspsmev").Checked);
            Assert.False(roles.Visible);
            ui.Tick("cbIspsmev");
            Assert.False(ui.Box("cbTechsmev").Checked);
        }
    }

    [Fact]
    public void PlatformGroupsTickTheirMembersAndTheFederalOneAsksForAuthorities()
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            // The lambda answers Yes only to the question containing арбитражным.
            ui.Answer = text => text.Contains("арбитражным") ? DialogResult.Yes : DialogResult.OK;
            // cbETPOptimal ticks five platform boxes but not cbETPSyberia. After the Yes,
            // panelJurisdiction is shown and the three rules boxes and cbEfrsb are ticked.
            ui.Tick("cbETPOptimal");
            foreach (var name in new[] { "cbETPFederal", "cbETPAssociation", "cbETPB2B", "cbETPuTender", "cbEtpZakupki223" })
                Assert.True(ui.Box(name).Checked, name);
            Assert.False(ui.Box("cbETPSyberia").Checked);
            Assert.True(ui.Get<Panel>("panelJurisdiction").Visible);
            Assert.True(ui.Box("cbRulesAdmin").Checked && ui.Box("cbRulesAdvancedSpecialist").Checked && ui.Box("cbRulesSpecialistWithSign").Checked);
            Assert.True(ui.Box("cbEfrsb").Checked);

            // Unticking one member, cbETPB2B, clears cbETPOptimal and also cbETPFederal, which
            // hides panelJurisdiction.
            ui.Tick("cbETPB2B", false);
            Assert.False(ui.Box("cbETPOptimal").Checked);
            Assert.False(ui.Box("cbETPFederal").Checked);
            Assert.False(ui.Get<Panel>("panelJurisdiction").Visible);

            // cbETPUniversal ticks cbETPOptimal, cbETPRefery and cbETPFederal again. Yet across
            // both tickings of cbETPFederal, the арбитражным question appears only once in
            // ui.Messages.
            ui.Tick("cbETPUniversal");
            Assert.True(ui.Box("cbETPOptimal").Checked);
            Assert.True(ui.Box("cbETPRefery").Checked);
            Assert.True(ui.Box("cbETPFederal").Checked);
            Assert.Single(ui.Messages, m => m.Contains("арбитражным"));
        }
    }

    /// <summary>
    /// Each row lists boxes ticked in that order and whether cbETPOptimal (checked together with
    /// cbETPuTender) and cbETPUniversal (with cbETPRefery) end up ticked. For example, cbETPSyberia
    /// and cbETPB2B alone complete neither group, adding cbETPuTender completes both, and
    /// cbETPAssociation with cbETPB2B completes only cbETPOptimal.
    /// </summary>
    [Theory]
    [InlineData(new[] { "cbETPSyberia", "cbETPB2B", "cbETPuTender" }, true, true)]
    [InlineData(new[] { "cbETPSyberia", "cbETPRefFZ", "cbETPB2B" }, true, true)]
    [InlineData(new[] { "cbETPSyberia", "cbETPRefFZ", "cbETPRefery" }, true, true)]
    [InlineData(new[] { "cbETPAssociation", "cbETPB2B" }, true, false)]
    [InlineData(new[] { "cbETPSyberia", "cbETPB2B" }, false, false)]
    public void MembersCompleteTheGroups(string[] ticked, bool optimal, bool universal)
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            foreach (var name in ticked)
                ui.Tick(name);
            Assert.Equal(optimal, ui.Box("cbETPOptimal").Checked);
            Assert.Equal(optimal, ui.Box("cbETPuTender").Checked);
            Assert.Equal(universal, ui.Box("cbETPUniversal").Checked);
            Assert.Equal(universal, ui.Box("cbETPRefery").Checked);
        }
    }

    [Fact]
    public void RefereeTicksCryptoArm()
    {
        using (var ui = new Ui())
        {
            ShowServices(ui);
            // Ticking the referee platform box also ticks cbCryptoarm and shows a message
            // containing КриптоАРМ.
            ui.Tick("cbETPRefery");
            Assert.True(ui.Box("cbCryptoarm").Checked);
            Assert.Contains(ui.Messages, m => m.Contains("КриптоАРМ"));
        }
    }

    [Fact]
    public void FirstVisitToServicesTicksETokenOnce()
    {
        using (var ui = new Ui())
        {
            // cbeToken starts unticked and is ticked, with one eToken message, on the first
            // selection of the services tab.
            Assert.False(ui.Box("cbeToken").Checked);
            ShowServices(ui);
            Assert.True(ui.Box("cbeToken").Checked);
            // After unticking, leaving the tab and coming back must not tick it again or show the
            // message a second time.
            ui.Tick("cbeToken", false);
            ui.Get<TabControl>("tabControl1").SelectedIndex = 0;
            ShowServices(ui);
            Assert.False(ui.Box("cbeToken").Checked);
            Assert.Single(ui.Messages, m => m.Contains("eToken"));
        }
    }
}
