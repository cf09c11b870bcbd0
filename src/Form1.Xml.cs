/*
 * Builds a request XML document from the form's controls and saves it through a save dialog, and
 * reads such a document back into the same controls. CreateXMLDocument assembles the
 * regform/abonent tree, handing the service flags to XAddServices and XAddETP and the address and
 * person sections to AddAddresses, AddBoss, AddContact and AddOwner; the order of these calls is
 * the order of the elements in the output. Checkbox states are written as lowercase "true"/"false"
 * text, and each address as one comma-joined string. LoadXml does the reverse: it parses the
 * chosen file through XMLRoot, fills the text fields via LoadRequisits, then sets the checkboxes
 * and the checked IDs, with LoadingXML raised while it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.IO;


namespace PrivoVik {
    public partial class Form1 : Form {

        /// <summary>
        /// Returns true only when the user confirms the save dialog and the tree is written to
        /// disk; cancelling returns false and nothing is saved. The whole tree is rebuilt from the
        /// controls on every call, so there is no cached document to invalidate.
        /// </summary>
        bool CreateXMLDocument() {
            XElement xRequest = new XElement("regform");
            XAttribute xmlns = new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance");
            xRequest.Add(xmlns);

            XElement xAbonent = new XElement("abonent");
            xRequest.Add(xAbonent);

            XElement xSubject = new XElement("subject");
            xAbonent.Add(xSubject);

            // Only the checked entries of clbIDs become id elements, in their list order; with
            // nothing checked, subject is written empty.
            clbIDs.CheckedItems.Cast<string>().ToList().ForEach(x => {
                XElement xID = new XElement("id", x);
                xSubject.Add(xID);
            });

            XElement xGeneral = new XElement("general");
            xAbonent.Add(xGeneral);

            // The services blocks are added before tarifetp, so in general the UGIS, UCIS and
            // DopUslugi elements precede tarifetp.
            XAddServices(xGeneral);
            XAddETP(xGeneral);

            XElement xOrganization = new XElement("organization");
            xAbonent.Add(xOrganization);

            // The checks are tested in a fixed priority, so if several are set the legal-entity
            // box wins, then the individual box, then the physical box; with none checked the text
            // "none" is written.
            XElement xTipUchastnig = new XElement("TipUchastnika", cbFaceTypeJur.Checked ? "YrLico" : cbFaceTypeIndivid.Checked ? "IP" : cbFaceTypePhysic.Checked ? "FizLico" : "none");
            xOrganization.Add(xTipUchastnig);
            // Each field guarded by !cbFaceTypePhysic.Checked is omitted for the physical-person
            // type, while inn, the addresses and issued are always written.
            if (!cbFaceTypePhysic.Checked) {
                XElement xfulltitle = new XElement("fulltitle", tbFullCompanyName.Text);
                xOrganization.Add(xfulltitle);
            }
            if (!cbFaceTypePhysic.Checked) {
                XElement xtitle = new XElement("title", tbShortCompanyName.Text);
                xOrganization.Add(xtitle);
            }
            XElement xinn = new XElement("inn", tbINN.Text);
            xOrganization.Add(xinn);
            if (!cbFaceTypePhysic.Checked) {
                XElement xdepartment = new XElement("department", tbOrganisationSquad.Text);
                xOrganization.Add(xdepartment);
            }
            if (!cbFaceTypePhysic.Checked) {
                XElement xkpp = new XElement("kpp", tbKPP.Text);
                xOrganization.Add(xkpp);
            }
            if (!cbFaceTypePhysic.Checked) {
                XElement xogrn = new XElement("ogrn", tbOGRN.Text);
                xOrganization.Add(xogrn);
            }
            // The two FSS identifiers need both a non-physical type and the cbFSS service;
            // otherwise the elements are left out rather than written empty.
            if (!cbFaceTypePhysic.Checked && cbFSS.Checked) {
                XElement xkpfss = new XElement("kpfss", tbFSSCode.Text);
                xOrganization.Add(xkpfss);
            }
            if (!cbFaceTypePhysic.Checked && cbFSS.Checked) {
                XElement xrnsfss = new XElement("rnsfss", tbFSSNumber.Text);
                xOrganization.Add(xrnsfss);
            }
            AddAddresses(xOrganization);
            // For the physical-person type the certificateowner and contact sections are skipped,
            // but AddOwner below still runs and writes issued.
            if (!cbFaceTypePhysic.Checked)
                AddBoss(xOrganization);
            if (!cbFaceTypePhysic.Checked)
                AddContact(xOrganization);
            AddOwner(xOrganization);
            if (!cbFaceTypePhysic.Checked) {
                XElement xBank = new XElement("bank");
                xOrganization.Add(xBank);
                XElement xTitle = new XElement("title", tbBank.Text);
                xBank.Add(xTitle);
                XElement xCorAcc = new XElement("correspondentacct", tbKCLC.Text);
                xBank.Add(xCorAcc);
                XElement xBik = new XElement("bik", tbBIK.Text);
                xBank.Add(xBik);
                XElement xAcct = new XElement("acct", tbPC.Text);
                xBank.Add(xAcct);
            }
            // Double quotes are removed from the short name before it is used as a file name, e.g.
            // a short name written as "Alpha" in quotes gives Alpha.xml.
            string shortName = tbShortCompanyName.Text;
            shortName = shortName.Replace("\"", "");
            sfd.InitialDirectory = Directory.GetCurrentDirectory();
            // When the short-name box is disabled its text is ignored and a fixed default name is
            // proposed instead.
            sfd.FileName = (tbShortCompanyName.Enabled ? shortName : "Заявка") + ".xml";
            if (sfd.ShowDialog() == DialogResult.OK) {
                xRequest.Save(sfd.FileName);
                return true;
            } else {
                return false;
            }

        }

        /// <summary>
        /// Builds a nested tree: Optimalnyi sits inside Universal and FETP inside Optimalnyi, each
        /// carrying its own flag as an attribute with the same name as the element, so a parent and
        /// its child flags can be read independently. The three role flags hang under FETP, AETP
        /// under Optimalnyi, and the remaining platform flags under Universal or directly under
        /// tarifetp.
        /// </summary>
        private void XAddETP(XElement xGeneral) {
            XElement xTarifetp = new XElement("tarifetp");
            xGeneral.Add(xTarifetp);
            XElement xUniversal = new XElement("Universal");
            // bool.ToString gives "True"/"False"; lowercasing yields "true"/"false", the form used
            // for every flag in this file.
            xUniversal.SetAttributeValue("Universal", cbETPUniversal.Checked.ToString().ToLower());
            xTarifetp.Add(xUniversal);

            XElement xOptimalnyi = new XElement("Optimalnyi");
            xOptimalnyi.SetAttributeValue("Optimalnyi", cbETPOptimal.Checked.ToString().ToLower());
            xUniversal.Add(xOptimalnyi);

            XElement xFederal = new XElement("FETP");
            xFederal.SetAttributeValue("FETP", cbETPFederal.Checked.ToString().ToLower());
            xOptimalnyi.Add(xFederal);

            XElement xRAdmin = new XElement("Admin", cbRulesAdmin.Checked.ToString().ToLower());
            xFederal.Add(xRAdmin);
            XElement xRUpSpecialist = new XElement("UpolnomSpec", cbRulesAdvancedSpecialist.Checked.ToString().ToLower());
            xFederal.Add(xRUpSpecialist);
            XElement xRSpecSign = new XElement("SpecsPravomPodpisi", cbRulesSpecialistWithSign.Checked.ToString().ToLower());
            xFederal.Add(xRSpecSign);

            XElement xAssociation = new XElement("AETP", cbETPAssociation.Checked.ToString().ToLower());
            xOptimalnyi.Add(xAssociation);

            XElement xB2B = new XElement("B2B", cbETPB2B.Checked.ToString().ToLower());
            xUniversal.Add(xB2B);

            XElement xTender = new XElement("uTender", cbETPuTender.Checked.ToString().ToLower());
            xUniversal.Add(xTender);

            XElement xZakupki = new XElement("zakupki223", cbEtpZakupki223.Checked.ToString().ToLower());
            xUniversal.Add(xZakupki);

            XElement xSibirskaua = new XElement("Sibirskaya", cbETPSyberia.Checked.ToString().ToLower());
            xUniversal.Add(xSibirskaua);

            // Reuses cbEfrsb, the same checkbox written as efrsb in the UGIS block, so both
            // elements always carry the same value.
            XElement xEfrsb = new XElement("EFRSB", cbEfrsb.Checked.ToString().ToLower());
            xUniversal.Add(xEfrsb);

            XElement xRefery = new XElement("Referi", cbETPRefery.Checked.ToString().ToLower());
            xTarifetp.Add(xRefery);

            XElement xTorg223 = new XElement("Torg223", cbETPRefFZ.Checked.ToString().ToLower());
            xTarifetp.Add(xTorg223);
        }

        /// <summary>
        /// Writes the head's person data from the tb-Boss fields; tbBossLastname goes into
        /// patronymic and tbBossMotivation into actsBase, and there is no phone or fax in this
        /// section.
        /// </summary>
        private void AddBoss(XElement xOrganisation) {
            XElement xBoss = new XElement("certificateowner");
            xOrganisation.Add(xBoss);
            XElement xPosition = new XElement("position", tbBossPosition.Text);
            xBoss.Add(xPosition);
            XElement xSurname = new XElement("surname", tbBossShurname.Text);
            xBoss.Add(xSurname);
            XElement xName = new XElement("name", tbBossName.Text);
            xBoss.Add(xName);
            XElement xPatronymic = new XElement("patronymic", tbBossLastname.Text);
            xBoss.Add(xPatronymic);
            XElement xEmail = new XElement("email", tbBossEmail.Text);
            xBoss.Add(xEmail);
            XElement xActs = new XElement("actsBase", tbBossMotivation.Text);
            xBoss.Add(xActs);
        }

        private void AddContact(XElement xOrganisation) {
            XElement xContact = new XElement("contact");
            xOrganisation.Add(xContact);
            // When BossIsContact is true the head's fields are copied into contact, so the saved
            // contact repeats the certificateowner values; the contact text boxes are then
            // ignored.
            XElement xPosition = new XElement("position", BossIsContact ? tbBossPosition.Text : tbContactPosition.Text);
            xContact.Add(xPosition);
            XElement xSurname = new XElement("surname", BossIsContact ? tbBossShurname.Text : tbContactShurname.Text);
            xContact.Add(xSurname);
            XElement xName = new XElement("name", BossIsContact ? tbBossName.Text : tbContactName.Text);
            xContact.Add(xName);
            XElement xPatronymic = new XElement("patronymic", BossIsContact ? tbBossLastname.Text : tbContactLastname.Text);
            xContact.Add(xPatronymic);
            XElement xEmail = new XElement("email", BossIsContact ? tbBossEmail.Text : tbContactEmail.Text);
            xContact.Add(xEmail);
            // Phone and fax are chosen by BossIsContactAndOwner, not BossIsContact, because the head
            // section has no phone or fax of its own.
            XElement xPhone = new XElement("phone", BossIsContactAndOwner ? tbOwnerPhone.Text : tbContactPhone.Text);
            xContact.Add(xPhone);
            XElement xFax = new XElement("fax", BossIsContactAndOwner ? tbOwnerFax.Text : tbContactFax.Text);
            xContact.Add(xFax);
        }

        /// <summary>
        /// Each person field is taken from the head if cbContactBoss is checked, otherwise from the
        /// contact if cbContactFace is checked, otherwise from the owner's own boxes. Phone and fax
        /// skip the head step because the head section has no phone or fax, so with cbContactBoss
        /// checked they come from the owner boxes.
        /// </summary>
        private void AddOwner(XElement xOrganisation) {
            XElement xOwner = new XElement("issued");
            xOrganisation.Add(xOwner);
            // Position is left out for the physical-person type, matching the other
            // organisation-only fields in CreateXMLDocument.
            if (!cbFaceTypePhysic.Checked) {
                XElement xPosition = new XElement("position", cbContactBoss.Checked ? tbBossPosition.Text : cbContactFace.Checked ? tbContactPosition.Text : tbOwnerPosition.Text);
                xOwner.Add(xPosition);
            }
            XElement xSurname = new XElement("surname", cbContactBoss.Checked ? tbBossShurname.Text : cbContactFace.Checked ? tbContactShurname.Text : tbOwnerShurname.Text);
            xOwner.Add(xSurname);
            XElement xName = new XElement("name", cbContactBoss.Checked ? tbBossName.Text : cbContactFace.Checked ? tbContactName.Text : tbOwnerName.Text);
            xOwner.Add(xName);
            XElement xPatronymic = new XElement("patronymic", cbContactBoss.Checked ? tbBossLastname.Text : cbContactFace.Checked ? tbContactLastname.Text : tbOwnerLastname.Text);
            xOwner.Add(xPatronymic);
            XElement xEmail = new XElement("email", cbContactBoss.Checked ? tbBossEmail.Text : cbContactFace.Checked ? tbContactEmail.Text : tbOwnerEmail.Text);
            xOwner.Add(xEmail);
            XElement xPhone = new XElement("phone", cbContactFace.Checked ? tbContactPhone.Text : tbOwnerPhone.Text);
            xOwner.Add(xPhone);
            XElement xFax = new XElement("fax", cbContactFace.Checked ? tbContactFax.Text : tbOwnerFax.Text);
            xOwner.Add(xFax);
            XElement xSNILS = new XElement("snils", tbSNILS.Text);
            xOwner.Add(xSNILS);
            XElement xPassportIssued = new XElement("passportIssued", tbPasportGived.Text);
            xOwner.Add(xPassportIssued);
            XElement xSNPassport = new XElement("SNpassport", tbPasport.Text);
            xOwner.Add(xSNPassport);

            // kengineer is written only while tbEnginerNumber is enabled; a disabled box omits the
            // element even if it holds text.
            if (tbEnginerNumber.Enabled) {
                XElement xKEngineer = new XElement("kengineer", tbEnginerNumber.Text);
                xOwner.Add(xKEngineer);
            }

        }

        /// <summary>
        /// Writes three joined address strings and then addressCR, which repeats the legal address
        /// as separate index, city, region, district and street elements. The match checkboxes make
        /// the postal or actual address a copy of the legal one, ignoring the postal or actual text
        /// boxes.
        /// </summary>
        private void AddAddresses(XElement xOrganisation) {
            XElement xJurAddress = new XElement("address", CreateAddress(tbAddressJurIndex.Text, tbAddressJurCity.Text, tbAddressJurRegion.Text, tbAddressJurDistrict.Text, tbAddressJurStreet.Text));
            xOrganisation.Add(xJurAddress);
            XElement xPostAddress = new XElement("mailaddress", cbAddressPostMatch.Checked ? CreateAddress(tbAddressJurIndex.Text, tbAddressJurCity.Text, tbAddressJurRegion.Text, tbAddressJurDistrict.Text, tbAddressJurStreet.Text) : CreateAddress(tbAddressPostIndex.Text, tbAddressPostCity.Text, tbAddressPostRegion.Text, tbAddressPostDistrict.Text, tbAddressPostStreet.Text));
            xOrganisation.Add(xPostAddress);
            XElement xFactAddress = new XElement("actualaddress", cbAddressFactMatch.Checked ? CreateAddress(tbAddressJurIndex.Text, tbAddressJurCity.Text, tbAddressJurRegion.Text, tbAddressJurDistrict.Text, tbAddressJurStreet.Text) : CreateAddress(tbAddressFactIndex.Text, tbAddressFactCity.Text, tbAddressFactRegion.Text, tbAddressFactDistrict.Text, tbAddressFactStreet.Text));
            xOrganisation.Add(xFactAddress);
            // The loader in this file reads the joined address strings, not addressCR.
            XElement xAddressCR = new XElement("addressCR");
            xOrganisation.Add(xAddressCR);
            XElement xIndex = new XElement("index", tbAddressJurIndex.Text);
            xAddressCR.Add(xIndex);
            XElement xCity = new XElement("city", tbAddressJurCity.Text);
            xAddressCR.Add(xCity);
            XElement xRegion = new XElement("region", tbAddressJurRegion.Text);
            xAddressCR.Add(xRegion);
            XElement xDistrict = new XElement("district", tbAddressJurDistrict.Text);
            xAddressCR.Add(xDistrict);
            XElement xStreet = new XElement("street", tbAddressJurStreet.Text);
            xAddressCR.Add(xStreet);
        }

        /// <summary>
        /// Joins the five parts with ", " in a fixed order, e.g. ("101000", "CityA", "RegionB",
        /// "DistC", "House 1") gives "101000, CityA, RegionB, DistC, House 1". Empty parts still
        /// keep their separators, so all-empty input gives ", , , , ". A part that itself contains
        /// a comma adds an extra piece when the string is split again on load.
        /// </summary>
        private string CreateAddress(string index, string city, string region, string district, string house) {
            string result = "";
            result += index + ", ";
            result += city + ", ";
            result += region + ", ";
            result += district + ", ";
            result += house;
            return result;
        }

        /// <summary>
        /// Writes three sibling blocks under general, UGIS, UCIS and DopUslugi, with one lowercase
        /// boolean element per checkbox; every element is written whether its box is checked or
        /// not.
        /// </summary>
        private void XAddServices(XElement xGeneral) {
            XElement xUGIS = new XElement("UGIS");
            xGeneral.Add(xUGIS);
            XElement xQuality = new XElement("gosportalul", cbQuality.Checked.ToString().ToLower());
            xUGIS.Add(xQuality);
            XElement xEfrsfdul = new XElement("efrsfdul", cbEfrsfdul.Checked.ToString().ToLower());
            xUGIS.Add(xEfrsfdul);
            XElement xGosPortFL = new XElement("gosportalfl", cbGosPortFL.Checked.ToString().ToLower());
            xUGIS.Add(xGosPortFL);
            XElement xRosreestr = new XElement("rosreestr", cbRosreestr.Checked.ToString().ToLower());
            xUGIS.Add(xRosreestr);
            XElement xEfrsb = new XElement("efrsb", cbEfrsb.Checked.ToString().ToLower());
            xUGIS.Add(xEfrsb);
            XElement xFss = new XElement("fss", cbFSS.Checked.ToString().ToLower());
            xUGIS.Add(xFss);
            XElement xRar = new XElement("rar", cbRAR.Checked.ToString().ToLower());
            xUGIS.Add(xRar);
            XElement xLicrar = new XElement("licrar", cbLicrar.Checked.ToString().ToLower());
            xUGIS.Add(xLicrar);
            XElement xTechSMEV = new XElement("techsmev", cbTechsmev.Checked.ToString().ToLower());
            xUGIS.Add(xTechSMEV);
            XElement xIspSMEV = new XElement("ispsmev", cbIspsmev.Checked.ToString().ToLower());
            xUGIS.Add(xIspSMEV);
            // The four rukiv, ruktiv, rukgvs and rukms elements map to the federation, territory,
            // state and local checkboxes in that order; LoadXml reads them back in the same
            // pairing.
            XElement xSMEVF = new XElement("rukiv", cbSMEVFederation.Checked.ToString().ToLower());
            xUGIS.Add(xSMEVF);
            XElement xSMEVT = new XElement("ruktiv", cbSMEVTerritory.Checked.ToString().ToLower());
            xUGIS.Add(xSMEVT);
            XElement xSMEVG = new XElement("rukgvs", cbSMEVGos.Checked.ToString().ToLower());
            xUGIS.Add(xSMEVG);
            XElement xSMEVL = new XElement("rukms", cbSMEVLocal.Checked.ToString().ToLower());
            xUGIS.Add(xSMEVL);

            XElement xUCIS = new XElement("UCIS");
            xGeneral.Add(xUCIS);
            XElement xSert = new XElement("sert", cbSert.Checked.ToString().ToLower());
            xUCIS.Add(xSert);
            XElement xUlSert = new XElement("ul_sert", cbUl_sert.Checked.ToString().ToLower());
            xUCIS.Add(xUlSert);

            XElement xDopUslugi = new XElement("DopUslugi");
            xGeneral.Add(xDopUslugi);
            XElement xeToken = new XElement("eToken", cbeToken.Checked.ToString().ToLower());
            xDopUslugi.Add(xeToken);
            XElement xCryptoArm = new XElement("cryptoarm", cbCryptoarm.Checked.ToString().ToLower());
            xDopUslugi.Add(xCryptoArm);
            XElement xWorkPlace = new XElement("settingWorkPlace", cbSettingWorkPlace.Checked.ToString().ToLower());
            xDopUslugi.Add(xWorkPlace);
            XElement xExpress = new XElement("express", cbExpress.Checked.ToString().ToLower());
            xDopUslugi.Add(xExpress);
            XElement xConsult = new XElement("consult", cbConsultation.Checked.ToString().ToLower());
            xDopUslugi.Add(xConsult);
            XElement xCryptopro = new XElement("cryptopro", cbCryptoPro.Checked.ToString().ToLower());
            xDopUslugi.Add(xCryptopro);
        }

        private void LoadXml() {
            // Cancelling the open dialog returns before any flag or control is touched.
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // These flags are raised before any control is changed, so the checkbox and text
            // assignments below already run with them set; beTokenInformed and arbitorAsked are
            // not reset here.
            beTokenInformed = true;
            arbitorAsked = true;
            LoadingXML = true;
            // The services tab is selected before the checkboxes are filled.
            tabControl1.SelectedTab = tpServises;
            XElement xRequest = null;
            // Any exception while parsing or mapping, including a malformed file or a missing
            // section, ends in the catch below. Controls assigned before the failure keep their
            // new values, since nothing is rolled back.
            try {
                xRequest = XElement.Load(ofd.FileName);
                var root = new XMLRoot(xRequest);
                var Abonent = root.Abonent;
                LoadRequisits(root, Abonent);
                var general = Abonent.General;
                var Tarifetp = general.Tarifetp;
                // Parent and child flags are restored separately, e.g. FETP can load as checked
                // while Universal loads as unchecked, exactly as stored in the attributes.
                cbETPUniversal.Checked = Tarifetp.Universal.IsUniversal;
                cbETPOptimal.Checked = Tarifetp.Universal.Optimalnyi.IsOptimalnyi;
                cbETPFederal.Checked = Tarifetp.Universal.Optimalnyi.FETP.IsFETP;
                cbETPAssociation.Checked = Tarifetp.Universal.Optimalnyi.AETP;
                cbETPB2B.Checked = Tarifetp.Universal.B2B;
                cbETPuTender.Checked = Tarifetp.Universal.uTender;
                cbEtpZakupki223.Checked = Tarifetp.Universal.zakupki223;
                cbETPSyberia.Checked = Tarifetp.Universal.Sibirskaya;
                cbETPRefery.Checked = Tarifetp.Referi;
                cbETPRefFZ.Checked = Tarifetp.Torg223;
                cbRulesAdmin.Checked = Tarifetp.Universal.Optimalnyi.FETP.Admin;
                cbRulesAdvancedSpecialist.Checked = Tarifetp.Universal.Optimalnyi.FETP.UpolnomSpec;
                cbRulesSpecialistWithSign.Checked = Tarifetp.Universal.Optimalnyi.FETP.SpecsPravomPodpisi;
                var UGIS = general.UGIS;
                cbRosreestr.Checked = UGIS.rosreestr;
                cbFSS.Checked = UGIS.fss;
                cbRAR.Checked = UGIS.rar;
                cbLicrar.Checked = UGIS.licrar;
                // Only the UGIS efrsb value is read back; the EFRSB element under Universal is
                // written from the same checkbox and is not consulted.
                cbEfrsb.Checked = UGIS.efrsb;
                cbQuality.Checked = UGIS.gosportalul;
                cbEfrsfdul.Checked = UGIS.efrsfdul;
                cbGosPortFL.Checked = UGIS.gosportalfl;
                cbIspsmev.Checked = UGIS.ispsmev;
                cbTechsmev.Checked = UGIS.techsmev;
                cbSMEVFederation.Checked = UGIS.rukiv;
                cbSMEVTerritory.Checked = UGIS.ruktiv;
                cbSMEVGos.Checked = UGIS.rukgvs;
                cbSMEVLocal.Checked = UGIS.rukms;
                var UCIS = general.UCIS;
                cbSert.Checked = UCIS.sert;
                cbUl_sert.Checked = UCIS.ul_sert;
                cbCryptoarm.Checked = general.DopUslugi.cryptoarm;
                cbSettingWorkPlace.Checked = general.DopUslugi.settingWorkPlace;
                cbeToken.Checked = general.DopUslugi.eToken;
                cbExpress.Checked = general.DopUslugi.express;
                cbConsultation.Checked = general.DopUslugi.consult;
                cbCryptoPro.Checked = general.DopUslugi.cryptopro;
                // Only IDs already present in clbIDs can be checked; IDs in the file with no
                // matching list item are ignored, and items already checked are not cleared. Each
                // match also calls CheckForKadastr with the item name.
                if (Abonent.Subject.IDs.Count > 0)
                    for (int i = 0; i < clbIDs.Items.Count; i++) {
                        var item = clbIDs.Items[i];
                        string name = item.ToString();
                        if (Abonent.Subject.IDs.Any(x => x == name)) {
                            clbIDs.SetItemChecked(i, true);
                            CheckForKadastr(name, true);
                        }
                    }
                // LoadingXML is reset on both the success path and the catch path.
                LoadingXML = false;
            } catch {
                LoadingXML = false;
                MessageBox.Show("Файл имеет некорректный формат!");
            }
        }

        /// <summary>
        /// Copies the organisation, bank, address and person fields from the parsed document into
        /// the text boxes. Checking is set to false before the face-type checkbox is changed.
        /// </summary>
        private void LoadRequisits(XMLRoot root, XMLRoot.XMLAbonent Abonent) {
            Checking = false;
            // A value outside the three cases, such as the "none" CreateXMLDocument writes when no
            // type is checked, leaves every face-type checkbox as it was.
            switch (root.Abonent.Organisation.TipUchastnika) {
                case "YrLico":
                    cbFaceTypeJur.Checked = true;
                    break;
                case "IP":
                    cbFaceTypeIndivid.Checked = true;
                    break;
                case "FizLico":
                    cbFaceTypePhysic.Checked = true;
                    break;
            }
            tbFullCompanyName.Text = Abonent.Organisation.fulltitle;
            tbShortCompanyName.Text = Abonent.Organisation.title;
            tbINN.Text = Abonent.Organisation.inn;
            tbKPP.Text = Abonent.Organisation.kpp;
            tbPC.Text = Abonent.Organisation.Bank.acct;
            tbKCLC.Text = Abonent.Organisation.Bank.correspondentacct;
            tbBank.Text = Abonent.Organisation.Bank.title;
            tbBIK.Text = Abonent.Organisation.Bank.bik;
            tbOGRN.Text = Abonent.Organisation.ogrn;
            tbFSSCode.Text = Abonent.Organisation.kpfss;
            tbFSSNumber.Text = Abonent.Organisation.rnsfss;

            // An address is applied only when splitting yields at least five parts; otherwise that
            // group of text boxes keeps its previous contents, and parts beyond the fifth are
            // ignored.
            List<string> jurAddress = SplitAddress(Abonent.Organisation.address);
            if (jurAddress.Count >= 5) {
                tbAddressJurIndex.Text = jurAddress[0];
                tbAddressJurCity.Text = jurAddress[1];
                tbAddressJurRegion.Text = jurAddress[2];
                tbAddressJurDistrict.Text = jurAddress[3];
                tbAddressJurStreet.Text = jurAddress[4];
            }
            List<string> postAddress = SplitAddress(Abonent.Organisation.mailaddress);
            if (postAddress.Count >= 5) {
                tbAddressPostIndex.Text = postAddress[0];
                tbAddressPostCity.Text = postAddress[1];
                tbAddressPostRegion.Text = postAddress[2];
                tbAddressPostDistrict.Text = postAddress[3];
                tbAddressPostStreet.Text = postAddress[4];
            }
            List<string> factAddress = SplitAddress(Abonent.Organisation.actualaddress);
            if (factAddress.Count >= 5) {
                tbAddressFactIndex.Text = factAddress[0];
                tbAddressFactCity.Text = factAddress[1];
                tbAddressFactRegion.Text = factAddress[2];
                tbAddressFactDistrict.Text = factAddress[3];
                tbAddressFactStreet.Text = factAddress[4];
            }
            tbBossShurname.Text = Abonent.Organisation.Certificateowner.surname;
            tbBossName.Text = Abonent.Organisation.Certificateowner.name;
            tbBossLastname.Text = Abonent.Organisation.Certificateowner.patronymic;
            tbBossPosition.Text = Abonent.Organisation.Certificateowner.position;
            tbBossEmail.Text = Abonent.Organisation.Certificateowner.email;
            tbBossMotivation.Text = Abonent.Organisation.Certificateowner.actsBase;
            // Contact and owner fields are filled straight from their own sections, so a file
            // saved with the head as contact puts the head's values into the contact boxes.
            tbContactShurname.Text = Abonent.Organisation.Contact.surname;
            tbContactName.Text = Abonent.Organisation.Contact.name;
            tbContactLastname.Text = Abonent.Organisation.Contact.patronymic;
            tbContactPosition.Text = Abonent.Organisation.Contact.position;
            tbContactEmail.Text = Abonent.Organisation.Contact.email;
            tbContactPhone.Text = Abonent.Organisation.Contact.phone;
            tbContactFax.Text = Abonent.Organisation.Contact.fax;
            tbOwnerShurname.Text = Abonent.Organisation.Issued.surname;
            tbOwnerName.Text = Abonent.Organisation.Issued.name;
            tbOwnerLastname.Text = Abonent.Organisation.Issued.patronymic;
            tbOwnerPosition.Text = Abonent.Organisation.Issued.position;
            tbOwnerEmail.Text = Abonent.Organisation.Issued.email;
            tbOwnerPhone.Text = Abonent.Organisation.Issued.phone;
            tbOwnerFax.Text = Abonent.Organisation.Issued.fax;
            tbPasport.Text = Abonent.Organisation.Issued.SNpassport;
            tbPasportGived.Text = Abonent.Organisation.Issued.passportIssued;
            tbOrganisationSquad.Text = Abonent.Organisation.department;
            tbSNILS.Text = Abonent.Organisation.Issued.snils;
            // kengineer is assigned even when the enabled state of the box would have kept it out
            // of a saved file.
            tbEnginerNumber.Text = Abonent.Organisation.Issued.kengineer;
        }
    }
}
