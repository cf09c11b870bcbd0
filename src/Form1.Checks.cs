/*
 * Validates the electronic-signature application form, switches which fields are enabled for each
 * participant type (legal entity, individual entrepreneur, natural person), and writes report
 * files to the local application-data folder. The constructor fills a per-field registry and the
 * ETP checkbox groups, and the Load handler then puts the controls into their starting state. The
 * three face-type handlers act as one exclusive choice: a shared Checking flag stops the handlers
 * from reacting to one another's changes, and they call SetControlsAvailability to enable or
 * disable whole blocks of fields. When the save button is clicked, CheckParams runs a fixed chain
 * of validators that stops at the first empty required field, opens the requisites tab, focuses
 * that field and shows a message. Only when the chain and the XML step both succeed are the
 * reports produced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace PrivoVik
{
    public partial class Form1 : Form
    {
        #region properties

        /// <summary>
        /// Maps each validated input control to a flag. InitChecker sets it to true for most fields
        /// and to false for the district and fax fields. Every key is a control reference, so the
        /// dictionary can only be filled after InitializeComponent has created the controls.
        /// </summary>
        private Dictionary<Control, bool> WhatDoWeCheck = new Dictionary<Control, bool>();

        /// <summary>
        /// True while the "boss is the contact" box is ticked. CheckContactParams uses it to skip
        /// the contact's name, position and e-mail.
        /// </summary>
        private bool BossIsContact
        {
            get { return cbFaceBossIsContact.Checked; }
        }

        /// <summary>
        /// Requires both the boss-is-contact box and cbContactBoss to be ticked. Only then are the
        /// contact's phone and fax exempt in CheckContactParams.
        /// </summary>
        private bool BossIsContactAndOwner
        {
            get { return cbFaceBossIsContact.Checked && cbContactBoss.Checked; }
        }

        /// <summary>
        /// True as soon as any box in either ETP group is ticked. Any() on an empty list gives
        /// false, so this property only reflects the groups after InitCheckGroups has run in the
        /// constructor. CheckOwnerAdvancedParams repeats the same test inline to make SNILS
        /// optional.
        /// </summary>
        private bool ETPChecked
        {
            get
            {
                if (cbOptimal.Any(x => x.Checked) || cbUniversal.Any(x => x.Checked))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The cadastral-engineer mode is inferred from whether tbEnginerNumber is enabled.
        /// Form1_Load disables that field, so the property starts out false.
        /// </summary>
        private bool IsKadastr
        {
            get { return tbEnginerNumber.Enabled; }
        }

        /// <summary>
        /// Ends with a path separator so that SaveFile can append a bare file name.
        /// </summary>
        private string LocalAppDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "DALNEZA" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Leaves 16 pixels of width and, besides the bottom panel, 50 pixels of height. For
        /// example, an 800×600 form with a 100-pixel bottom panel gives 784×450.
        /// </summary>
        private Size SizeForMainPanels
        {
            get
            {
                return new Size(this.Width - 16, this.Height - panelBottom.Height - 50);
            }
        }

        #endregion

        public Form1()
        {
            // InitializeComponent must run first. InitChecker and InitCheckGroups store references
            // to designer-created controls, and a null key would make Dictionary.Add throw.
            InitializeComponent();
            // InitChecker uses Dictionary.Add, so calling it a second time would throw on the
            // duplicate keys.
            InitChecker();
            InitCheckGroups();
        }

        // инициализация групп площадок
        private void InitCheckGroups()
        {
            // Two fixed groups of ETP checkboxes, five "optimal" and three "universal". The
            // ETPChecked property and the SNILS rule ask whether any box in either group is
            // ticked.
            cbOptimal = new List<MyCheckBox>() { cbETPFederal, cbETPAssociation, cbETPB2B, cbETPuTender, cbEtpZakupki223 };
            cbUniversal = new List<MyCheckBox>() { cbETPSyberia, cbETPRefFZ, cbETPRefery };
        }

        // инициализация словаря WhatDoWeCheck
        private void InitChecker()
        {
            // Registration order has no effect on validation. The validators test the fields in
            // their own nested order, and that order decides which message appears first.
            WhatDoWeCheck.Add(tbFullCompanyName, true);
            WhatDoWeCheck.Add(tbShortCompanyName, true);
            WhatDoWeCheck.Add(tbAddressJurIndex, true);
            WhatDoWeCheck.Add(tbAddressJurCity, true);
            WhatDoWeCheck.Add(tbAddressJurRegion, true);
            // District fields for the legal, postal and actual addresses are all registered with
            // false, as are both fax fields.
            WhatDoWeCheck.Add(tbAddressJurDistrict, false);
            WhatDoWeCheck.Add(tbAddressJurStreet, true);
            WhatDoWeCheck.Add(tbAddressPostIndex, true);
            WhatDoWeCheck.Add(tbAddressPostCity, true);
            WhatDoWeCheck.Add(tbAddressPostRegion, true);
            WhatDoWeCheck.Add(tbAddressPostDistrict, false);
            WhatDoWeCheck.Add(tbAddressPostStreet, true);
            WhatDoWeCheck.Add(tbAddressFactIndex, true);
            WhatDoWeCheck.Add(tbAddressFactCity, true);
            WhatDoWeCheck.Add(tbAddressFactRegion, true);
            WhatDoWeCheck.Add(tbAddressFactDistrict, false);
            WhatDoWeCheck.Add(tbAddressFactStreet, true);
            WhatDoWeCheck.Add(tbINN, true);
            WhatDoWeCheck.Add(tbKPP, true);
            WhatDoWeCheck.Add(tbPC, true);
            WhatDoWeCheck.Add(tbKCLC, true);
            WhatDoWeCheck.Add(tbBank, true);
            WhatDoWeCheck.Add(tbBIK, true);
            WhatDoWeCheck.Add(tbOGRN, true);
            WhatDoWeCheck.Add(tbBossPosition, true);
            WhatDoWeCheck.Add(tbBossShurname, true);
            WhatDoWeCheck.Add(tbBossName, true);
            WhatDoWeCheck.Add(tbBossLastname, true);
            WhatDoWeCheck.Add(tbBossEmail, true);
            WhatDoWeCheck.Add(tbBossMotivation, true);
            WhatDoWeCheck.Add(tbContactPosition, true);
            WhatDoWeCheck.Add(tbContactShurname, true);
            WhatDoWeCheck.Add(tbContactName, true);
            WhatDoWeCheck.Add(tbContactLastname, true);
            WhatDoWeCheck.Add(tbContactEmail, true);
            WhatDoWeCheck.Add(tbContactPhone, true);
            WhatDoWeCheck.Add(tbContactFax, false);
            WhatDoWeCheck.Add(tbOwnerPosition, true);
            WhatDoWeCheck.Add(tbOwnerShurname, true);
            WhatDoWeCheck.Add(tbOwnerName, true);
            WhatDoWeCheck.Add(tbOwnerLastname, true);
            WhatDoWeCheck.Add(tbOwnerEmail, true);
            WhatDoWeCheck.Add(tbOwnerPhone, true);
            WhatDoWeCheck.Add(tbOwnerFax, false);
            WhatDoWeCheck.Add(tbOrganisationSquad, true);
            WhatDoWeCheck.Add(tbSNILS, true);
            WhatDoWeCheck.Add(tbPasport, true);
            WhatDoWeCheck.Add(tbPasportGived, true);
            WhatDoWeCheck.Add(tbEnginerNumber, true);
            WhatDoWeCheck.Add(tbFSSCode, true);
            WhatDoWeCheck.Add(tbFSSNumber, true);
        }

        // событие Load формы: доп. настройка контролов
        private void Form1_Load(object sender, EventArgs e)
        {
            // These three start disabled. SetControlsAvailability re-enables the FSS boxes only
            // when cbFSS is checked.
            tbEnginerNumber.Enabled = false;
            // The FSS boxes become enabled again only through SetControlsAvailability(true) while
            // cbFSS is checked.
            tbFSSCode.Enabled = false;
            tbFSSNumber.Enabled = false;

            // Each height is captured while its control still has its designer size, before the
            // control is hidden or collapsed, so the original value stays available to other code.
            aliancePanelHeight = groupBoxAlians.Height;
            groupBoxAlians.Visible = false;
            groupBoxAlians.Enabled = false;

            // The licence checkbox is shown and enabled only while cbRAR is checked. The same
            // dependency appears in SetControlsAvailability, which leaves cbLicrar alone unless
            // cbRAR is checked.
            cbHeight = cbLicrar.Height;
            cbLicrar.Visible = cbRAR.Checked;
            cbLicrar.Enabled = cbRAR.Checked;

            gbHeight = groupBoxRelationSubject.Height;

            // Runs after gbHeight has been stored, so any resizing it does can rely on the
            // recorded height.
            GBRelSubVisChan();
        }

        #region EventHandler

        // ФИКСАЦИЯ ТИПА УЧАСТНИКА
        private void cbFaceTypeJur_CheckedChanged(object sender, EventArgs e)
        {
            // The handler only acts when the box becomes checked and no other handler is in
            // progress. Clearing this box by hand does nothing, so at that moment no face type may
            // be selected; CheckFaceType reports that case on save.
            if (!Checking && cbFaceTypeJur.Checked)
            {
                // In a MaskedTextBox mask, each '0' is a required digit. A legal entity therefore
                // needs a 10-digit INN and a 13-digit OGRN before MaskCompleted turns true.
                tbINN.Mask = "0000000000";
                tbOGRN.Mask = "0000000000000";
                // Checking is raised before the other two boxes are unchecked. Each of those
                // assignments fires that box's CheckedChanged handler, which sees Checking and
                // returns without acting. This also stops the natural-person handler's "unchecked"
                // branch from running.
                Checking = true;
                CheckingFaceType = Checking;
                cbFaceTypeIndivid.Checked = !cbFaceTypeJur.Checked;
                cbFaceTypePhysic.Checked = !cbFaceTypeJur.Checked;
                SetControlsAvailability(true);
                // Checking must be reset after SetControlsAvailability, because that method
                // leaves Checking set to true on exit.
                Checking = false;
                CheckingFaceType = Checking;
            }
        }

        /// <summary>
        /// Mirrors the legal-entity handler. An individual entrepreneur gets a 12-digit INN and a
        /// 15-digit OGRN, and all company blocks are enabled. Because tbKPP follows cbFaceTypeJur,
        /// KPP stays disabled here.
        /// </summary>
        private void cbFaceTypeIndivid_CheckedChanged(object sender, EventArgs e)
        {
            if (!Checking && cbFaceTypeIndivid.Checked)
            {
                tbINN.Mask = "000000000000";
                tbOGRN.Mask = "000000000000000";
                Checking = true;
                CheckingFaceType = Checking;
                cbFaceTypeJur.Checked = !cbFaceTypeIndivid.Checked;
                cbFaceTypePhysic.Checked = !cbFaceTypeIndivid.Checked;
                SetControlsAvailability(true);
                Checking = false;
                CheckingFaceType = Checking;
            }
        }

        /// <summary>
        /// A natural person gets a 12-digit INN mask. The OGRN mask is left as it was, but
        /// SetControlsAvailability(false) disables tbOGRN.
        /// </summary>
        private void cbFaceTypePhysic_CheckedChanged(object sender, EventArgs e)
        {
            // When a natural person is selected, the company and service blocks are disabled, and
            // the three contact/owner role boxes are cleared before the owner section is updated.
            if (!Checking && cbFaceTypePhysic.Checked)
            {
                Checking = true;
                CheckingFaceType = Checking;
                // The mask is set while Checking is already true. That order is harmless, because
                // the mask change does not touch any checkbox.
                tbINN.Mask = "000000000000";
                cbFaceTypeIndivid.Checked = !cbFaceTypePhysic.Checked;
                cbFaceTypeJur.Checked = !cbFaceTypePhysic.Checked;
                // All three role boxes are cleared. CheckContactsParams skips the boss and contact
                // checks for a natural person, so the owner checks run with neither cbContactBoss
                // nor cbContactFace exempting fields, unless one is ticked again later.
                cbContactFace.Checked = false;
                cbContactBoss.Checked = false;
                cbFaceBossIsContact.Checked = false;
                // bowner reads cbContactFace after it was cleared just above. The role boxes'
                // Enabled state and EnableOwner are then driven by that value.
                bool bowner = cbContactFace.Checked;
                cbContactBoss.Enabled = !bowner;
                cbContactFace.Enabled = !bowner;
                cbFaceBossIsContact.Enabled = !bowner;
                EnableOwner(bowner);
                SetControlsAvailability(false);
                Checking = false;
                CheckingFaceType = Checking;
            }
            else if (!Checking && !cbFaceTypePhysic.Checked)
            {
                // This branch runs when the user clears the natural-person box directly, without
                // choosing another type. It re-enables every block while leaving no face type
                // selected.
                Checking = true;
                SetControlsAvailability(true);
                Checking = false;
            }
        }

        /// <summary>
        /// Switches most requisite, address, contact, owner and service controls on or off
        /// together. Some controls are exceptions: tbKPP follows only cbFaceTypeJur; the FSS fields
        /// and the relation-subject group also need their own checkbox; and turning fields off also
        /// clears the service checkboxes inside them. On exit the method leaves Checking true, and
        /// every caller resets it.
        /// </summary>
        private void SetControlsAvailability(bool enable)
        {
            tbFullCompanyName.Enabled = enable;
            tbShortCompanyName.Enabled = enable;
            cbConsultation.Enabled = enable;
            // Consultation is cleared for a natural person whatever the value of enable. When
            // enable is true, the box stays enabled but unticked.
            if (cbFaceTypePhysic.Checked)
                cbConsultation.Checked = false;

            // KPP ignores enable. It is enabled only for a legal entity, so an individual
            // entrepreneur gets it disabled even when enable is true.
            tbKPP.Enabled = cbFaceTypeJur.Checked;
            tbPC.Enabled = enable;
            tbKCLC.Enabled = enable;
            tbBank.Enabled = enable;
            tbBIK.Enabled = enable;
            tbOGRN.Enabled = enable;
            // Both conditions must hold. For example, enable = true with cbFSS unchecked still
            // leaves both FSS boxes disabled.
            tbFSSCode.Enabled = enable && cbFSS.Checked;
            tbFSSNumber.Enabled = enable && cbFSS.Checked;
            panel29.Enabled = enable;
            cbAddressFactMatch.Enabled = enable;
            panel12.Enabled = enable;
            cbAddressPostMatch.Enabled = enable;
            panelBoss.Enabled = enable;
            panelContactFace.Enabled = enable;
            tbOwnerPosition.Enabled = enable;
            tbOrganisationSquad.Enabled = enable;
            tbOwnerFax.Enabled = enable;
            groupBoxServices.Enabled = enable;
            // Disabling also clears these certificate options, so no hidden service stays
            // selected.
            if (!enable)
            {
                cbSert.Checked = false;
                cbUl_sert.Checked = false;
            }
            // The relation-subject group also depends on cbRosreestr. Because the loop below skips
            // cbRosreestr, that checkbox keeps its own state when enable is false.
            groupBoxRelationSubject.Enabled = enable && cbRosreestr.Checked;

            // Checking is lowered for the duration of the panel2 loop, so CheckedChanged handlers
            // fired by clearing boxes there run with Checking false.
            Checking = false;
            foreach (Control c in panel2.Controls)
            {
                // cbGosPortFL, cbEfrsb and cbRosreestr are never touched. cbLicrar is handled only
                // while cbRAR is checked, which keeps it disabled when its parent option is off.
                if (!ReferenceEquals(c, cbGosPortFL))
                    if (!ReferenceEquals(c, cbEfrsb))
                        if (!ReferenceEquals(c, cbRosreestr))
                            if (!ReferenceEquals(c, cbLicrar) || cbRAR.Checked)
                            {
                                c.Enabled = enable;
                                // The test uses the exact runtime type, so only controls whose
                                // type is exactly MyCheckBox are unticked. Other controls in
                                // panel2 are just disabled and keep their values.
                                if (!enable && c.GetType() == typeof(MyCheckBox))
                                    ((MyCheckBox)c).Checked = false;
                            }
            }
            // These two SMEV options are cleared whenever enable is false, whichever container
            // holds them.
            if (!enable)
            {
                cbIspsmev.Checked = false;
                cbTechsmev.Checked = false;
            }
            // Checking is left raised at exit. Callers that set it before the call, such as the
            // face-type handlers, must reset it afterwards.
            Checking = true;
        }

        //*=============================================================
        // СОХРАНЕНИЕ ЗАЯВКИ В ПРОГРАММЁ И ФОРМИРОВАНИЕ XLS ФАЙЛА
        private void button1_Click(object sender, EventArgs e)
        {
            // The && short-circuits. If validation fails, the XML document is never built, and the
            // HTML and Excel reports are produced only when CreateXMLDocument also returns true.
            if (CheckParams() && CreateXMLDocument())
            {
                CreateHTMLReports();
                CreateExcelPrint();
            }
        }

        /// <summary>
        /// Writes the text to LocalAppDirectory plus the bare file name. That path relies on
        /// LocalAppDirectory ending with a separator.
        /// </summary>
        private void SaveFile(String html, String FileName)
        {
            // On first use the folder is created, and no delete is needed. Otherwise any earlier
            // file of the same name is removed first; File.Delete does not throw when the file is
            // absent.
            if (!Directory.Exists(LocalAppDirectory))
            {
                Directory.CreateDirectory(LocalAppDirectory);
            }
            else
                File.Delete(LocalAppDirectory + FileName);

            // Encoding.UTF8 makes WriteAllText write a byte-order mark before the text.
            File.WriteAllText(LocalAppDirectory + FileName, html, Encoding.UTF8);
        }

        /// <summary>
        /// Открывает сохранённый файл в браузере: в Unix через xdg-open, в Windows по ассоциации.
        /// </summary>
        private void OpenInBrowser(String path)
        {
            // The path is wrapped in quotes, so a folder name with spaces reaches xdg-open as one
            // argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        #endregion  EventHandler
        //================================================================
        // СЕКЦИЯ ПРОВЕРКИ КОРРЕКТНОСТИ ВВОДА
        //
        // ПРОВЕРКА КОРРЕКТНОСТИ ВВОДА
        private bool CheckParams()
        {
            // Validators run in this fixed order: face type, company names, addresses, requisites,
            // INN, contacts, then CheckRules. The first one that fails has already shown its own
            // message, so this method only passes false along. A natural person skips company
            // names and requisites but still needs an INN.
            if (CheckFaceType())
                if (cbFaceTypePhysic.Checked || CheckCompanyNames())
                    if (CheckAddresses())
                        if (cbFaceTypePhysic.Checked || CheckJurParams())
                            if (!ShallWeCheckThis(tbINN) || tbINN.MaskCompleted)
                                if (CheckContactsParams())
                                    return CheckRules();
                                else
                                    return false;
                            else
                            {
                                // The INN check lives here rather than in CheckJurParams, so it
                                // applies to every face type. With the 12-digit mask, an INN of 11
                                // digits leaves MaskCompleted false and stops the save here.
                                tabControl1.SelectedTab = tpRequists;
                                tbINN.Focus();
                                MessageBox.Show("Не указан ИНН!");
                                return false;
                            }
                        else
                            return false;
                    else
                        return false;
                else
                    return false;
            else
                return false;
        }

        /// <summary>
        /// At least one of the three face-type boxes must be ticked. The handlers keep them
        /// mutually exclusive, so in normal use exactly one is.
        /// </summary>
        private bool CheckFaceType()
        {
            // This case arises after a selected type is unticked by hand, because none of the
            // handlers ticks another box in its place.
            if (!cbFaceTypeJur.Checked && !cbFaceTypeIndivid.Checked && !cbFaceTypePhysic.Checked)
            {
                tabControl1.SelectedTab = tpRequists;
                cbFaceTypeJur.Focus();
                MessageBox.Show("Не выбран тип участника!");
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Only called for legal entities and entrepreneurs. The full name is tested before the
        /// short name, so when both are empty only the full-name message appears.
        /// </summary>
        private bool CheckCompanyNames()
        {
            // Each guard has the form "not checked, or valid": a field is skipped when
            // ShallWeCheckThis returns false, and otherwise must pass CheckTextBoxValue.
            if (!ShallWeCheckThis(tbFullCompanyName) || CheckTextBoxValue(tbFullCompanyName))
                if (!ShallWeCheckThis(tbShortCompanyName) || CheckTextBoxValue(tbShortCompanyName))
                    return true;
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbShortCompanyName.Focus();
                    MessageBox.Show("Не указано краткое наименование организации!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbFullCompanyName.Focus();
                MessageBox.Show("Не указано полное наименование организации!");
                return false;
            }
        }

        /// <summary>
        /// The legal address is always required. The postal address is skipped when it is marked as
        /// matching or the participant is a natural person, and the actual address follows the same
        /// rule with its own match box.
        /// </summary>
        private bool CheckAddresses()
        {
            // All three sub-checks report their own errors, so the false branches here only
            // return.
            if (CheckJurAddress())
                if (cbFaceTypePhysic.Checked || cbAddressPostMatch.Checked || CheckPostAddress())
                    if (cbFaceTypePhysic.Checked || cbAddressFactMatch.Checked || CheckFactAddress())
                        return true;
                    else
                        return false;
                else
                    return false;
            else
                return false;
        }

        //проверка и подсветка обязательных к вводу полей Юрадреса
        private bool CheckJurAddress()
        {
            // The postal index is tested with MaskCompleted rather than text, so a partly typed
            // index fails. The other parts use CheckTextBoxValue.
            if (!ShallWeCheckThis(tbAddressJurIndex) || tbAddressJurIndex.MaskCompleted)
                if (!ShallWeCheckThis(tbAddressJurCity) || CheckTextBoxValue(tbAddressJurCity))
                    if (!ShallWeCheckThis(tbAddressJurRegion) || CheckTextBoxValue(tbAddressJurRegion))
                        if (!ShallWeCheckThis(tbAddressJurDistrict) || CheckTextBoxValue(tbAddressJurDistrict))
                            if (!ShallWeCheckThis(tbAddressJurStreet) || CheckTextBoxValue(tbAddressJurStreet))
                                return true;
                            else
                            {
                                // The tab is switched before Focus, because a control on a hidden
                                // tab page cannot take focus.
                                tabControl1.SelectedTab = tpRequists;
                                tbAddressJurStreet.Focus();
                                MessageBox.Show("Не указана улица и дом юридического адреса!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbAddressJurDistrict.Focus();
                            MessageBox.Show("Не указан район юридического адреса!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbAddressJurRegion.Focus();
                        MessageBox.Show("Не указана область юридического адреса!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbAddressJurCity.Focus();
                    MessageBox.Show("Не указан нас. пункт юридического адреса!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbAddressJurIndex.Focus();
                MessageBox.Show("Не указан индекс юридического адреса!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Почтадреса
        private bool CheckPostAddress()
        {
            // Same field order and rules as the legal address. Reached only when the postal-match
            // box is unticked and the participant is not a natural person.
            if (!ShallWeCheckThis(tbAddressPostIndex) || tbAddressPostIndex.MaskCompleted)
                if (!ShallWeCheckThis(tbAddressPostCity) || CheckTextBoxValue(tbAddressPostCity))
                    if (!ShallWeCheckThis(tbAddressPostRegion) || CheckTextBoxValue(tbAddressPostRegion))
                        if (!ShallWeCheckThis(tbAddressPostDistrict) || CheckTextBoxValue(tbAddressPostDistrict))
                            if (!ShallWeCheckThis(tbAddressPostStreet) || CheckTextBoxValue(tbAddressPostStreet))
                                return true;
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbAddressPostStreet.Focus();
                                MessageBox.Show("Не указана улица и дом почтового адреса!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbAddressPostDistrict.Focus();
                            MessageBox.Show("Не указан район почтового адреса!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbAddressPostRegion.Focus();
                        MessageBox.Show("Не указана область почтового адреса!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbAddressPostCity.Focus();
                    MessageBox.Show("Не указан нас. пункт почтового адреса!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbAddressPostIndex.Focus();
                MessageBox.Show("Не указан индекс почтового адреса!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Факт. адреса
        private bool CheckFactAddress()
        {
            // Same structure as the postal check, applied to the actual-address fields. Reached
            // only when the actual-address match box is unticked.
            if (!ShallWeCheckThis(tbAddressFactIndex) || tbAddressFactIndex.MaskCompleted)
                if (!ShallWeCheckThis(tbAddressFactCity) || CheckTextBoxValue(tbAddressFactCity))
                    if (!ShallWeCheckThis(tbAddressFactRegion) || CheckTextBoxValue(tbAddressFactRegion))
                        if (!ShallWeCheckThis(tbAddressFactDistrict) || CheckTextBoxValue(tbAddressFactDistrict))
                            if (!ShallWeCheckThis(tbAddressFactStreet) || CheckTextBoxValue(tbAddressFactStreet))
                                return true;
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbAddressFactStreet.Focus();
                                MessageBox.Show("Не указана улица и дом фактического адреса!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbAddressFactDistrict.Focus();
                            MessageBox.Show("Не указан район фактического адреса!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbAddressFactRegion.Focus();
                        MessageBox.Show("Не указана область фактического адреса!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbAddressFactCity.Focus();
                    MessageBox.Show("Не указан нас. пункт фактического адреса!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbAddressFactIndex.Focus();
                MessageBox.Show("Не указан индекс фактического адреса!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Реквизитов
        private bool CheckJurParams()
        {
            // Field order: KPP, settlement account, correspondent account, bank, BIK, OGRN, then
            // the two FSS fields. KPP applies only to legal entities, the correspondent account to
            // legal entities and entrepreneurs, and the FSS pair only while cbFSS is ticked.
            // Masked fields must be fully filled, while bank and FSS values only need non-empty
            // text.
            if (!cbFaceTypeJur.Checked || !ShallWeCheckThis(tbKPP) || tbKPP.MaskCompleted)
                if (!ShallWeCheckThis(tbPC) || tbPC.MaskCompleted)
                    if (!(cbFaceTypeJur.Checked || cbFaceTypeIndivid.Checked) || !ShallWeCheckThis(tbKCLC) || tbKCLC.MaskCompleted)
                        if (!ShallWeCheckThis(tbBank) || CheckTextBoxValue(tbBank))
                            if (!ShallWeCheckThis(tbBIK) || tbBIK.MaskCompleted)
                                if (!ShallWeCheckThis(tbOGRN) || tbOGRN.MaskCompleted)
                                    if (!cbFSS.Checked || !ShallWeCheckThis(tbFSSCode) || CheckTextBoxValue(tbFSSCode))
                                        if (!cbFSS.Checked || !ShallWeCheckThis(tbFSSNumber) || CheckTextBoxValue(tbFSSNumber))
                                            return true;
                                        else
                                        {
                                            // Both FSS fields are tested only while cbFSS is
                                            // ticked. The same flag governs whether
                                            // SetControlsAvailability enables them.
                                            tabControl1.SelectedTab = tpRequists;
                                            tbFSSNumber.Focus();
                                            MessageBox.Show("Не указан регистрационный номер в ФСС!");
                                            return false;
                                        }
                                    else
                                    {
                                        tabControl1.SelectedTab = tpRequists;
                                        tbFSSCode.Focus();
                                        MessageBox.Show("Не указан код подразделения ФСС!");
                                        return false;
                                    }
                                else
                                {
                                    tabControl1.SelectedTab = tpRequists;
                                    tbOGRN.Focus();
                                    MessageBox.Show("Не указан ОГРН/ОГРНИП!");
                                    return false;
                                }
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbBIK.Focus();
                                MessageBox.Show("Не указан БИК!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbBank.Focus();
                            MessageBox.Show("Не указан Банк!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbKCLC.Focus();
                        MessageBox.Show("Не указан К/С(Л/С)!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbPC.Focus();
                    MessageBox.Show("Не указан Р/С!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbKPP.Focus();
                MessageBox.Show("Не указан КПП!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Контактов
        private bool CheckContactsParams()
        {
            // A natural person skips the boss and contact checks entirely. The owner check always
            // runs and ends in CheckOwnerAdvancedParams.
            if (cbFaceTypePhysic.Checked || CheckBossParams())
                if (cbFaceTypePhysic.Checked || CheckContactParams())
                    return CheckOwnerParams();
                else
                    return false;
            else
                return false;
        }

        //проверка и подсветка обязательных к вводу полей Руководителя
        private bool CheckBossParams()
        {
            // The boss's e-mail goes through CheckEmail instead of CheckTextBoxValue, so a format
            // rule may apply on top of a presence check. The order is position, surname, first
            // name, patronymic, e-mail, then the basis of authority.
            if (!ShallWeCheckThis(tbBossPosition) || CheckTextBoxValue(tbBossPosition))
                if (!ShallWeCheckThis(tbBossShurname) || CheckTextBoxValue(tbBossShurname))
                    if (!ShallWeCheckThis(tbBossName) || CheckTextBoxValue(tbBossName))
                        if (!ShallWeCheckThis(tbBossLastname) || CheckTextBoxValue(tbBossLastname))
                            if (!ShallWeCheckThis(tbBossEmail) || CheckEmail(tbBossEmail.Text))
                                if (!ShallWeCheckThis(tbBossMotivation) || CheckTextBoxValue(tbBossMotivation))
                                    return true;
                                else
                                {
                                    tabControl1.SelectedTab = tpRequists;
                                    tbBossMotivation.Focus();
                                    MessageBox.Show("Не указано поле \"Действует на основании\" руководителя организации!");
                                    return false;
                                }
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbBossEmail.Focus();
                                MessageBox.Show("Не указан E-mail руководителя организации!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbBossLastname.Focus();
                            MessageBox.Show("Не указано отчество руководителя организации!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbBossName.Focus();
                        MessageBox.Show("Не указано имя руководителя организации!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbBossShurname.Focus();
                    MessageBox.Show("Не указана фамилия руководителя организации!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbBossPosition.Focus();
                MessageBox.Show("Не указана должность руководителя организации!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Контакта
        private bool CheckContactParams()
        {
            // When the boss is the contact, the contact's name, position and e-mail are skipped.
            // Phone and fax are skipped only when the head is also the certificate owner.
            if (BossIsContact || !ShallWeCheckThis(tbContactPosition) || CheckTextBoxValue(tbContactPosition))
                if (BossIsContact || !ShallWeCheckThis(tbContactShurname) || CheckTextBoxValue(tbContactShurname))
                    if (BossIsContact || !ShallWeCheckThis(tbContactName) || CheckTextBoxValue(tbContactName))
                        if (BossIsContact || !ShallWeCheckThis(tbContactLastname) || CheckTextBoxValue(tbContactLastname))
                            if (BossIsContact || !ShallWeCheckThis(tbContactEmail) || CheckEmail(tbContactEmail.Text))
                                if (BossIsContactAndOwner || !ShallWeCheckThis(tbContactPhone) || CheckTextBoxValue(tbContactPhone))
                                    if (BossIsContactAndOwner || !ShallWeCheckThis(tbContactFax) || CheckTextBoxValue(tbContactFax))
                                        return true;
                                    else
                                    {
                                        // Because tbContactFax is registered with false in
                                        // InitChecker, a fax-related stop here depends on what
                                        // ShallWeCheckThis answers for it.
                                        tabControl1.SelectedTab = tpRequists;
                                        tbContactFax.Focus();
                                        MessageBox.Show("Не указан факс контактного лица!");
                                        return false;
                                    }
                                else
                                {
                                    tabControl1.SelectedTab = tpRequists;
                                    tbContactPhone.Focus();
                                    MessageBox.Show("Не указан телефон контактного лица!");
                                    return false;
                                }
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbContactEmail.Focus();
                                MessageBox.Show("Не указан E-mail контактного лица!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbContactLastname.Focus();
                            MessageBox.Show("Не указано отчество контактного лица!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbContactName.Focus();
                        MessageBox.Show("Не указано имя контактного лица!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbContactShurname.Focus();
                    MessageBox.Show("Не указана фамилия контактного лица!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbContactPosition.Focus();
                MessageBox.Show("Не указана должность контактного лица!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Владельца
        private bool CheckOwnerParams()
        {
            // Owner fields are exempt when the owner is the boss or the contact person:
            // cbContactBoss exempts position, names and e-mail, and cbContactFace additionally
            // exempts phone and fax. The owner's position is also exempt for a natural person. For
            // example, a natural person with neither box ticked must still give the owner's
            // surname, name, patronymic, e-mail and phone. When the owner fields pass, control
            // goes on to CheckOwnerAdvancedParams.
            if (cbContactBoss.Checked || cbContactFace.Checked || cbFaceTypePhysic.Checked || !ShallWeCheckThis(tbOwnerPosition) || CheckTextBoxValue(tbOwnerPosition))
                if (cbContactBoss.Checked || cbContactFace.Checked || !ShallWeCheckThis(tbOwnerShurname) || CheckTextBoxValue(tbOwnerShurname))
                    if (cbContactBoss.Checked || cbContactFace.Checked || !ShallWeCheckThis(tbOwnerName) || CheckTextBoxValue(tbOwnerName))
                        if (cbContactBoss.Checked || cbContactFace.Checked || !ShallWeCheckThis(tbOwnerLastname) || CheckTextBoxValue(tbOwnerLastname))
                            if (cbContactBoss.Checked || cbContactFace.Checked || !ShallWeCheckThis(tbOwnerEmail) || CheckEmail(tbOwnerEmail.Text))
                                if (cbContactFace.Checked || !ShallWeCheckThis(tbOwnerPhone) || CheckTextBoxValue(tbOwnerPhone))
                                    if (cbContactFace.Checked || !ShallWeCheckThis(tbOwnerFax) || CheckTextBoxValue(tbOwnerFax))
                                        return CheckOwnerAdvancedParams();
                                    else
                                    {
                                        tabControl1.SelectedTab = tpRequists;
                                        tbOwnerFax.Focus();
                                        MessageBox.Show("Не указан факс владельца сертификата!");
                                        return false;
                                    }
                                else
                                {
                                    tabControl1.SelectedTab = tpRequists;
                                    tbOwnerPhone.Focus();
                                    MessageBox.Show("Не указан телефон владельца сертификата!");
                                    return false;
                                }
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbOwnerEmail.Focus();
                                MessageBox.Show("Не указан E-mail владельца сертификата!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbOwnerLastname.Focus();
                            MessageBox.Show("Не указано отчество владельца сертификата!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbOwnerName.Focus();
                        MessageBox.Show("Не указано имя владельца сертификата!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbOwnerShurname.Focus();
                    MessageBox.Show("Не указана фамилия владельца сертификата!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbOwnerPosition.Focus();
                MessageBox.Show("Не указана должность владельца сертификата!");
                return false;
            }
        }

        //проверка и подсветка обязательных к вводу полей Вдадельца (доп)
        private bool CheckOwnerAdvancedParams()
        {
            // The division is skipped for a natural person. SNILS does not use ShallWeCheckThis:
            // it is required unless any ETP box in either group is ticked, the same test as
            // ETPChecked. The passport must match its mask in full. The engineer's certificate
            // number is needed only while tbEnginerNumber is enabled, which is also what IsKadastr
            // reports.
            if (cbFaceTypePhysic.Checked || !ShallWeCheckThis(tbOrganisationSquad) || CheckTextBoxValue(tbOrganisationSquad))
                if (tbSNILS.MaskCompleted || cbOptimal.Any(x => x.Checked) || cbUniversal.Any(x => x.Checked))
                    if (!ShallWeCheckThis(tbPasport) || tbPasport.MaskCompleted)
                        if (!ShallWeCheckThis(tbPasportGived) || CheckTextBoxValue(tbPasportGived))
                            if (!tbEnginerNumber.Enabled || !ShallWeCheckThis(tbEnginerNumber) || CheckTextBoxValue(tbEnginerNumber))
                                return true;
                            else
                            {
                                tabControl1.SelectedTab = tpRequists;
                                tbEnginerNumber.Focus();
                                MessageBox.Show("Не указан номер аттестата кадастрового инженера!");
                                return false;
                            }
                        else
                        {
                            tabControl1.SelectedTab = tpRequists;
                            tbPasportGived.Focus();
                            MessageBox.Show("Не указано кем и когда выдан паспорт!");
                            return false;
                        }
                    else
                    {
                        tabControl1.SelectedTab = tpRequists;
                        tbPasport.Focus();
                        MessageBox.Show("Не указана серия и номер паспорта!");
                        return false;
                    }
                else
                {
                    tabControl1.SelectedTab = tpRequists;
                    tbSNILS.Focus();
                    MessageBox.Show("Не указан СНИЛС!");
                    return false;
                }
            else
            {
                tabControl1.SelectedTab = tpRequists;
                tbOrganisationSquad.Focus();
                MessageBox.Show("Не указано подразделение организации!");
                return false;
            }
        }
    }
}
