/*
 * Event handlers and helpers of the main form keep dependent fields in step with their source
 * fields, lock or unlock fields, and resize panels as optional groups appear or disappear. Legal
 * address fields feed the postal and actual address fields, and the head's details feed the owner
 * and contact fields, while the matching checkbox is checked. Platform checkboxes form an optimal
 * set (cbOptimal) and a universal set (cbUniversal), and CheckETPGroups promotes a partial
 * selection to a whole set. Handlers that change other checkboxes set the shared Checking flag
 * around the change, so the CheckedChanged events this raises return early instead of cascading.
 * One-time questions are governed by the arbitorAsked and beTokenInformed flags, and the
 * validation helpers check for filled fields, an email pattern and chosen rules.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace PrivoVik
{
    public partial class Form1 : Form
    {
        private bool ShallWeCheckThis(Control con)
        {
            // Single throws InvalidOperationException unless exactly one entry of WhatDoWeCheck
            // has this control as its key, so every control passed here must be registered there.
            return WhatDoWeCheck.Single(x => x.Key == con).Value;
        }

        private bool CheckTextBoxValue(TextBox tb)
        {
            // Trimming first makes text of only spaces count as empty, so "   " fails the check
            // just like "".
            return !String.IsNullOrEmpty(tb.Text.Trim());
        }

        private bool CheckRules()
        {
            // Validation fails only when the federal platform is checked and none of the three
            // rule boxes is; every other combination passes at once. On failure the user is taken
            // to the services tab with focus on the first rule box and shown a message that no
            // permissions are chosen.
            if (!(cbETPFederal.Checked && !(cbRulesAdmin.Checked || cbRulesAdvancedSpecialist.Checked || cbRulesSpecialistWithSign.Checked)))
                return true;

            tabControl1.SelectedTab = tpServises;
            cbRulesAdmin.Focus();
            MessageBox.Show("Не выбраны полномочия");
            return false;
        }

        private bool CheckEmail(string e_mail)
        {
            // An empty address fails like any other text that does not match the pattern; the
            // callers skip the fields that are not checked.
            // The pattern has no anchors, so IsMatch succeeds when any part of the text looks like
            // an address. The final label must be 2 to 6 letters, case-insensitive.
            const string patternMail = @"[.\-_a-z0-9]+@([a-z0-9][\-a-z0-9]+\.)+[a-z]{2,6}";
            Regex reMail = new Regex(patternMail, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            if (reMail.IsMatch(e_mail))
                return true;

            return false;
        }

        /// <summary>
        /// While checked, the postal address fields are disabled, greyed and filled from the legal
        /// address; later edits of the legal address reach them through the
        /// tbAddressJur*_TextChanged handlers.
        /// </summary>
        private void cbAddressPostMatch_CheckedChanged(object sender, EventArgs e)
        {
            bool check = cbAddressPostMatch.Checked;
            var color = check ? Color.DarkGray : Color.White;
            tbAddressPostIndex.Enabled = !check;
            tbAddressPostIndex.BackColor = color;
            tbAddressPostCity.Enabled = !check;
            tbAddressPostCity.BackColor = color;
            tbAddressPostRegion.Enabled = !check;
            tbAddressPostRegion.BackColor = color;
            tbAddressPostDistrict.Enabled = !check;
            tbAddressPostDistrict.BackColor = color;
            tbAddressPostStreet.Enabled = !check;
            tbAddressPostStreet.BackColor = color;

            // Unchecking only unlocks the fields and keeps the copied text, so the user edits from
            // the legal address values.
            if (check)
            {
                tbAddressPostIndex.Text = tbAddressJurIndex.Text;
                tbAddressPostCity.Text = tbAddressJurCity.Text;
                tbAddressPostRegion.Text = tbAddressJurRegion.Text;
                tbAddressPostDistrict.Text = tbAddressJurDistrict.Text;
                tbAddressPostStreet.Text = tbAddressJurStreet.Text;
            }
        }

        /// <summary>
        /// Same scheme as cbAddressPostMatch_CheckedChanged, applied to the actual address fields.
        /// </summary>
        private void cbAddressFactMatch_CheckedChanged(object sender, EventArgs e)
        {
            bool check = cbAddressFactMatch.Checked;
            var color = check ? Color.DarkGray : Color.White;
            tbAddressFactIndex.Enabled = !check;
            tbAddressFactIndex.BackColor = color;
            tbAddressFactCity.Enabled = !check;
            tbAddressFactCity.BackColor = color;
            tbAddressFactRegion.Enabled = !check;
            tbAddressFactRegion.BackColor = color;
            tbAddressFactDistrict.Enabled = !check;
            tbAddressFactDistrict.BackColor = color;
            tbAddressFactStreet.Enabled = !check;
            tbAddressFactStreet.BackColor = color;

            if (check)
            {
                tbAddressFactIndex.Text = tbAddressJurIndex.Text;
                tbAddressFactCity.Text = tbAddressJurCity.Text;
                tbAddressFactRegion.Text = tbAddressJurRegion.Text;
                tbAddressFactDistrict.Text = tbAddressJurDistrict.Text;
                tbAddressFactStreet.Text = tbAddressJurStreet.Text;
            }
        }

        private void cbContactBoss_CheckedChanged(object sender, EventArgs e)
        {
            // The guard stops the cascade when cbFaceBossIsContact_CheckedChanged or another
            // guarded handler changes this box.
            if (Checking)
                return;

            Checking = true;
            bool check = cbContactBoss.Checked;
            // cbContactFace stays usable only while neither the head-is-owner box nor the
            // head-is-contact box is checked, so at most one of these sources feeds the owner
            // fields through this route.
            cbContactFace.Enabled = !check&&!cbFaceBossIsContact.Checked;
            var color = check ? Color.DarkGray : Color.White;

            // Owner phone and fax are left editable here; only the name, position and email fields
            // follow the head.
            tbOwnerPosition.Enabled =
            tbOwnerShurname.Enabled =
            tbOwnerName.Enabled =
            tbOwnerLastname.Enabled =
            tbOwnerEmail.Enabled =
                 !check;

            tbOwnerPosition.BackColor =
            tbOwnerShurname.BackColor =
            tbOwnerName.BackColor =
            tbOwnerLastname.BackColor =
            tbOwnerEmail.BackColor =
                 color;

            if (check)
            {
                tbOwnerPosition.Text = tbBossPosition.Text;
                tbOwnerShurname.Text = tbBossShurname.Text;
                tbOwnerName.Text = tbBossName.Text;
                tbOwnerLastname.Text = tbBossLastname.Text;
                tbOwnerEmail.Text = tbBossEmail.Text;
                // When the head is both owner and contact, contact phone and fax are locked and
                // taken from the owner phone and fax, and later edits reach them through
                // tbOwnerPhone_TextChanged and tbOwnerFax_TextChanged.
                if (cbFaceBossIsContact.Checked)
                {
                    tbContactPhone.Enabled = !check;
                    tbContactFax.Enabled = !check;
                    tbContactPhone.BackColor = color;
                    tbContactFax.BackColor = color;
                    tbContactPhone.Text = tbOwnerPhone.Text;
                    tbContactFax.Text = tbOwnerFax.Text;                
                }
            }
            else
            {
                // Unchecking re-enables contact phone and fax whatever the state of
                // cbFaceBossIsContact.
                tbContactPhone.Enabled =
                tbContactFax.Enabled =
                    !check;
                tbContactPhone.BackColor =
                tbContactFax.BackColor =
                    color;
            }
            Checking = false;
        }

        private void cbContactFace_CheckedChanged(object sender, EventArgs e)
        {
            if (Checking)
                return;

            Checking = true;
            // Here the contact person feeds the owner fields: cbContactBoss is locked, all seven
            // owner fields are locked, and later contact edits reach the owner through the
            // tbContact*_TextChanged handlers. Only Enabled is toggled, not BackColor.
            bool check = cbContactFace.Checked;
            cbContactBoss.Enabled = !check;
            EnableOwner(check);
            if (check)
            {
                tbOwnerPosition.Text = tbContactPosition.Text;
                tbOwnerShurname.Text = tbContactShurname.Text;
                tbOwnerName.Text = tbContactName.Text;
                tbOwnerLastname.Text = tbContactLastname.Text;
                tbOwnerEmail.Text = tbContactEmail.Text;
                tbOwnerPhone.Text = tbContactPhone.Text;
                tbOwnerFax.Text = tbContactFax.Text;
            }
            Checking = false;          
        }

        private void EnableOwner(bool check)
        {
            // Passing true disables all seven owner fields and passing false enables them.
            tbOwnerPhone.Enabled =
            tbOwnerFax.Enabled =
            tbOwnerPosition.Enabled =
            tbOwnerShurname.Enabled =
            tbOwnerName.Enabled =
            tbOwnerLastname.Enabled =
            tbOwnerEmail.Enabled =
                !check;
        }

        private void cbRosreestr_CheckedChanged(object sender, EventArgs e)
        {
            // Changing Enabled raises groupBoxRelationSubject_EnabledChanged, which resizes the
            // panels through GBRelSubVisChan.
            groupBoxRelationSubject.Visible = cbRosreestr.Checked;
            groupBoxRelationSubject.Enabled = cbRosreestr.Checked;
            if (cbRosreestr.Checked)
            {
                MessageBox.Show("Для работы на портале Росреестра, выберите необходимые Вам виды субъектов правоотношений для Росреестра!");
                // Re-evaluates the engineer number field for the cadastral engineer item now that
                // Rosreestr is on; the item's checked state in clbIDs decides the result.
                EnableDisableKadastrEngineer("Кадастровый инженер");
            }
            else
            {
                groupBoxRelationSubject.Enabled = false;
            }
        }

        private void clbIDs_SelectedValueChanged(object sender, EventArgs e)
        {
            EnableDisableKadastrEngineer(clbIDs.SelectedItem);
        }

        private void EnableDisableKadastrEngineer(Object selectedItem)
        {
            // The check is whether the item is among the currently checked items of clbIDs, not
            // whether it is selected.
            bool check = clbIDs.CheckedItems.Contains(selectedItem);
            CheckForKadastr(selectedItem.ToString(),check);
        }

        private void CheckForKadastr(String selectedItem, bool check)
        {
            // Only the cadastral engineer item matters: tbEnginerNumber is enabled when that item
            // is checked and cbRosreestr is checked, and any other item leaves the field as it is.
            if (selectedItem == "Кадастровый инженер")
            {
                if (check && cbRosreestr.Checked)
                {
                    tbEnginerNumber.Enabled = true;
                }
                else
                {
                    tbEnginerNumber.Enabled = false;
                }
            }
        }

        private void cbIspsmev_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility and Enabled are set before the Checking guard, so the alias group follows
            // this box even when cbTechsmev changes it; Visible is set first because
            // groupBoxAlians_EnabledChanged reads it.
            groupBoxAlians.Visible = cbIspsmev.Checked;
            groupBoxAlians.Enabled = cbIspsmev.Checked;

            if (Checking)
                return;

            if (cbIspsmev.Checked)
            {
                // After the message, cbTechsmev is cleared under Checking so the two options are
                // exclusive without its handler running.
                MessageBox.Show("Если в рамках СМЭВ, Вы являетесь  участником информационного взаимодействия с Росреестром, выберите Вашу роль в разделе «Участникам информационного взаимодействия с Росреестром в СМЭВ»!");
                Checking = true;
                cbTechsmev.Checked = !cbIspsmev.Checked;
                Checking = false;
            }
            else
            {
                // Unchecking clears all four SMEV role boxes; their handlers act only when a box
                // becomes checked, so nothing cascades from here.
                cbSMEVTerritory.Checked = cbIspsmev.Checked;
                cbSMEVGos.Checked = cbIspsmev.Checked;
                cbSMEVFederation.Checked = cbIspsmev.Checked;
                cbSMEVLocal.Checked = cbIspsmev.Checked;
            }
        }

        private void cbTechsmev_CheckedChanged(object sender, EventArgs e)
        {
            // Only becoming checked matters. Because Checking is set, cbIspsmev_CheckedChanged
            // then only hides its group and returns before its message and role-clearing branches.
            if (Checking||!cbTechsmev.Checked)
                return;

            Checking = true;
            cbIspsmev.Checked = !cbTechsmev.Checked;
            Checking= false;
        }

        private void groupBoxAlians_EnabledChanged(object sender, EventArgs e)
        {
            // Visible, not Enabled, decides the direction, since cbIspsmev_CheckedChanged has
            // already updated it. The change is relative: with aliancePanelHeight 40, a 300-pixel
            // panel becomes 340 on show and 300 again on hide, so shows and hides must alternate
            // for the sizes to stay right.
            if (!groupBoxAlians.Visible)
            {
                panelServices.Height = panelServices.Height - aliancePanelHeight;
                panelServisesGroups.Height = panelServisesGroups.Height - aliancePanelHeight;
                panelForSimple.Height = panelForSimple.Height - aliancePanelHeight;
            }
            else
            {
                panelServices.Height = panelServices.Height + aliancePanelHeight;
                panelServisesGroups.Height = panelServisesGroups.Height + aliancePanelHeight;
                panelForSimple.Height = panelForSimple.Height + aliancePanelHeight; 
            }
        }

        private void cbRAR_CheckedChanged(object sender, EventArgs e)
        {
            // Changing Enabled raises cbLicrar_EnabledChanged, which shows or hides cbLicrar and
            // resizes its containers.
            cbLicrar.Enabled = cbRAR.Checked;

            if (!cbRAR.Checked)
            {
                // Unchecking also clears the licensee box, so it never stays checked while hidden.
                cbLicrar.Checked = false;
                return;
            }
            // Asks a Yes/No question about an alcohol regulator licence; Yes checks cbLicrar, No
            // leaves it as it was.
            DialogResult res = MessageBox.Show("Являетесь ли Вы лицензиатом Росалкогольрегулирования?","", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == System.Windows.Forms.DialogResult.Yes)
                cbLicrar.Checked = true;
        }

        private void cbLicrar_EnabledChanged(object sender, EventArgs e)
        {
            // Hides cbLicrar and shrinks the group and panel2 by cbHeight, or shows it and grows
            // them. For example, cbHeight 20 turns a 200-pixel group into 220 and back, so the
            // sizes depend on shows and hides alternating.
            if (!cbLicrar.Enabled || !cbRAR.Checked)
            {
                groupBoxServicesGoverment.Height = groupBoxServicesGoverment.Height - cbHeight;
                panel2.Height = panel2.Height - cbHeight;
                cbLicrar.Visible = false;
            }
            else
            {
                groupBoxServicesGoverment.Height = groupBoxServicesGoverment.Height + cbHeight;
                panel2.Height = panel2.Height + cbHeight;
                cbLicrar.Visible = true;
            }
        }

        private void cbSMEVFederation_CheckedChanged(object sender, EventArgs e)
        {
            // The braces after this return form an ordinary block, run only when Checking is
            // false. The four SMEV role boxes are exclusive: checking one clears the other three
            // under Checking so their handlers skip. Unchecking does nothing, so zero roles is
            // allowed.
            if (Checking) return;
            {
                if (cbSMEVFederation.Checked)
                {
                    Checking = true;
                    cbSMEVGos.Checked = !cbSMEVFederation.Checked;
                    cbSMEVLocal.Checked = !cbSMEVFederation.Checked;
                    cbSMEVTerritory.Checked = !cbSMEVFederation.Checked;
                    Checking = false;
                }
            }
        }

        private void cbSMEVTerritory_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive rule as cbSMEVFederation_CheckedChanged, with the territory box as
            // the one kept.
            if (Checking) return;
            {
                if (cbSMEVTerritory.Checked)
                {
                    Checking = true;
                    cbSMEVGos.Checked = !cbSMEVTerritory.Checked;
                    cbSMEVLocal.Checked = !cbSMEVTerritory.Checked;
                    cbSMEVFederation.Checked = !cbSMEVTerritory.Checked;
                    Checking = false;
                }
            }
        }

        private void cbSMEVGos_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive rule, with the state body box as the one kept.
            if (Checking) return;
            {
                if (cbSMEVGos.Checked)
                {
                    Checking = true;
                    cbSMEVTerritory.Checked = !cbSMEVGos.Checked;
                    cbSMEVLocal.Checked = !cbSMEVGos.Checked;
                    cbSMEVFederation.Checked = !cbSMEVGos.Checked;
                    Checking = false;
                }
            }
        }

        private void cbSMEVLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive rule, with the local box as the one kept.
            if (Checking) return;
            {
                if (cbSMEVLocal.Checked)
                {
                    Checking = true;
                    cbSMEVTerritory.Checked = !cbSMEVLocal.Checked;
                    cbSMEVGos.Checked = !cbSMEVLocal.Checked;
                    cbSMEVFederation.Checked = !cbSMEVLocal.Checked;
                    Checking = false;
                }
            }
        }

        /// <summary>
        /// Each tbAddressJur*_TextChanged handler copies its field into the postal and actual
        /// copies only while the matching box is checked, keeping the copies live.
        /// </summary>
        private void tbAddressJurIndex_TextChanged(object sender, EventArgs e)
        {
            if (cbAddressPostMatch.Checked)
                tbAddressPostIndex.Text = tbAddressJurIndex.Text;

            if (cbAddressFactMatch.Checked)
                tbAddressFactIndex.Text = tbAddressJurIndex.Text;
        }

        private void tbAddressJurCity_TextChanged(object sender, EventArgs e)
        {
            if (cbAddressPostMatch.Checked)
                tbAddressPostCity.Text = tbAddressJurCity.Text;

            if (cbAddressFactMatch.Checked)
                tbAddressFactCity.Text = tbAddressJurCity.Text;
        }

        private void tbAddressJurRegion_TextChanged(object sender, EventArgs e)
        {
            if (cbAddressPostMatch.Checked)
                tbAddressPostRegion.Text = tbAddressJurRegion.Text;

            if (cbAddressFactMatch.Checked)
                tbAddressFactRegion.Text = tbAddressJurRegion.Text;
        }

        private void tbAddressJurDistrict_TextChanged(object sender, EventArgs e)
        {
            if (cbAddressPostMatch.Checked)
                tbAddressPostDistrict.Text = tbAddressJurDistrict.Text;

            if (cbAddressFactMatch.Checked)
                tbAddressFactDistrict.Text = tbAddressJurDistrict.Text;
        }

        private void tbAddressJurStreet_TextChanged(object sender, EventArgs e)
        {
            if (cbAddressPostMatch.Checked)
                tbAddressPostStreet.Text = tbAddressJurStreet.Text;

            if (cbAddressFactMatch.Checked)
                tbAddressFactStreet.Text = tbAddressJurStreet.Text;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tpRequists)
            {
                panelRequisits.Focus();
            }
            else if (tabControl1.SelectedTab == tpServises)
            {
                panelServices.Focus();
                // The eToken message and default appear only on the first visit to the services
                // tab; beTokenInformed then stays true, so later visits and a user's unchecking of
                // cbeToken are left alone.
                if (!beTokenInformed)
                {
                    MessageBox.Show("По умолчанию выбран ключевой носитель eToken.\nОткажитесь от выбора если у Вас есть eToken.");
                    cbeToken.Checked = true;
                    beTokenInformed = true;
                }
            }
        }

        private void cbETPUniversal_CheckedChanged(object sender, EventArgs e)
        {
            if (Checking)
                return;

            // The universal set contains the optimal one: the optimal header and every box of both
            // lists take this header's state.
            Checking = true;

            cbETPOptimal.Checked = cbETPUniversal.Checked;

            cbOptimal.ForEach(x => x.Checked = cbETPOptimal.Checked);
            cbUniversal.ForEach(x => x.Checked = cbETPOptimal.Checked);

            // When ETPChecked is false, arbitorAsked is reset so the arbitration question is asked
            // again the next time a platform is chosen.
            if (!ETPChecked)
                arbitorAsked = false;

            Checking = false;

        }

        private void cbETPOptimal_CheckedChanged(object sender, EventArgs e)
        {
            if (Checking)
                return;

            if (cbETPOptimal.Checked)
            {
                Checking = true;
                // Checks every optimal member, then CheckETPGroups may promote to the universal
                // set. If one universal member is already checked and cbOptimal holds at least two
                // boxes, optimalCount reaches two and everything is checked.
                cbOptimal.ForEach(x => x.Checked = cbETPOptimal.Checked);
                CheckETPGroups();
                Checking = false;
            }
            else
            {
                
                
                Checking = true;

                // Unchecking the optimal header also drops the universal header and all universal
                // members, since the universal set includes the optimal set.
                cbOptimal.ForEach(x => x.Checked = cbETPOptimal.Checked);

                if (!ETPChecked)
                    arbitorAsked = false;

                cbETPUniversal.Checked = cbETPOptimal.Checked;
                cbUniversal.ForEach(x => x.Checked = cbETPOptimal.Checked);
                Checking = false;
            }
        }

        private void cbETPFederal_CheckedChanged(object sender, EventArgs e)
        {
            // A checked federal box goes through CheckETPGroups; an unchecked one clears whichever
            // header is checked together with that header's members.
            MyCheckBox senderCB = sender as MyCheckBox;
            if (!Checking && senderCB.Checked)
            {
                Checking = true;
                CheckETPGroups();
                Checking = false;
            }
            else if (!Checking)
            {
                Checking = true;
                if (cbETPOptimal.Checked)
                {
                    cbETPOptimal.Checked = false;
                    cbOptimal.ForEach(x =>  x.Checked = false);                   
                }
                if (cbETPUniversal.Checked)
                {
                    cbETPUniversal.Checked = false;
                    cbUniversal.ForEach(x => x.Checked = false);
                }
                Checking = false;
            }

            // The code from here runs even when Checking is set, so the jurisdiction panel and
            // rule boxes follow the federal box however it was changed.
            panelJurisdiction.Visible = cbETPFederal.Checked;
            if (senderCB.Checked)
            {

                // Scrolls the services panel to its end, where the rule boxes appear.
                panelServices.VerticalScroll.Value = panelServices.VerticalScroll.Maximum;
                // All three rules start checked; CheckRules refuses to continue while the federal
                // box is checked and none of them is.
                cbRulesAdmin.Checked = true;
                cbRulesAdvancedSpecialist.Checked = true;
                cbRulesSpecialistWithSign.Checked = true;
                AskArbitor();
            }
            else
            {
                cbRulesAdmin.Checked = false;
                cbRulesAdvancedSpecialist.Checked = false;
                cbRulesSpecialistWithSign.Checked = false;
            }
        }

        private void cbETPAssociation_CheckedChanged(object sender, EventArgs e)
        {
            CBOptimalChecked(sender);
        }

        private void cbETPB2B_CheckedChanged(object sender, EventArgs e)
        {
            CBOptimalChecked(sender);
        }

        private void cbETPuTender_CheckedChanged(object sender, EventArgs e)
        {
            CBOptimalChecked(sender);
        }

        private void CBOptimalChecked(object sender)
        {
            // Shared by the association, B2B, uTender and 223 purchases handlers. Unchecking any
            // one of these members while a header is checked clears both headers and every box in
            // both lists, not just that member.
            MyCheckBox senderCB = sender as MyCheckBox;
            if (!Checking && senderCB.Checked)
            {
                Checking = true;
                CheckETPGroups();
                Checking = false;
            }
            else if (!Checking)
            {
                Checking = true;
                if (!ETPChecked)
                    arbitorAsked = false;

                if (cbETPOptimal.Checked)
                {
                    cbETPOptimal.Checked = false;
                    cbOptimal.ForEach(x => x.Checked = false);
                }
                if (cbETPUniversal.Checked)
                {
                    cbETPUniversal.Checked = false;
                    cbUniversal.ForEach(x => x.Checked = false);
                }
                Checking = false;
            }
            // Runs even when Checking is set, for example when a header checks this member, so
            // arbitorAsked is what limits the question to once.
            if (senderCB.Checked) 
            {
                AskArbitor();
            }

        }

        private void cbETPSyberia_CheckedChanged(object sender, EventArgs e)
        {
            // A Syberia box counts as a universal member and asks the arbitration question when
            // checked.
            MyCheckBox senderCB = sender as MyCheckBox;
            OneFromUniversalCheckedChanged(senderCB);
            if (senderCB.Checked)
            {
                AskArbitor();
            } 
        }

        private void cbETPRefery_CheckedChanged(object sender, EventArgs e)
        {
            MyCheckBox senderCB = sender as MyCheckBox;
            OneFromUniversalCheckedChanged(senderCB);
            // LoadingXML skips the prompt and the CryptoARM default while loading saved data. The
            // message appears only if CryptoARM was unchecked, but the box is checked either way.
            if (senderCB.Checked && !LoadingXML)
            {
                if (!cbCryptoarm.Checked)
                {
                    MessageBox.Show("Для ЭТП «Рефери» по умолчанию выбрано ПО «КриптоАРМ Стандарт». \nОткажитесь от выбора если у Вас есть ПО «КриптоАРМ Стандарт» или аналог.");
                }
                cbCryptoarm.Checked = true;
                AskArbitor();
            }
        }

        private void cbETPRefFZ_CheckedChanged(object sender, EventArgs e)
        {
            MyCheckBox senderCB = sender as MyCheckBox;
            OneFromUniversalCheckedChanged(senderCB);
            // Same CryptoARM default as cbETPRefery_CheckedChanged, for the 223 purchases Referee
            // box.
            if (senderCB.Checked && !LoadingXML)
            {
                if (!cbCryptoarm.Checked)
                {
                    MessageBox.Show("«Рефери» Закупки 223-ФЗ по умолчанию выбрано ПО «КриптоАРМ Стандарт». \nОткажитесь от выбора если у Вас есть ПО «КриптоАРМ Стандарт» или аналог.");
                }
                cbCryptoarm.Checked = true;
                AskArbitor();
            }
        }

        private void OneFromUniversalCheckedChanged(MyCheckBox cb)
        {
            // Checking a universal member may complete a group through CheckETPGroups. Unchecking
            // one, when the universal header was checked, clears the three universal members named
            // here; either way the universal header is cleared while the optimal header and
            // members stay.
            if (!Checking && cb.Checked)
            {
                Checking = true;
                CheckETPGroups();
                Checking = false;
            }
            else if(!Checking)
            {
                Checking = true;
                if (cbETPUniversal.Checked)
                {
                    cbETPSyberia.Checked = cbETPRefFZ.Checked = cbETPRefery.Checked =  false;
                }
                cbETPUniversal.Checked = false;
                if (!ETPChecked)
                    arbitorAsked = false;
                Checking = false;
            }
        }

        private void CheckETPGroups()
        {          
            // Promotes partial selections and never unchecks anything; callers set Checking so the
            // assignments below do not re-enter the handlers.
            bool optimalGroup = false;
            bool needAllInOne = false;

            int universalCount = cbUniversal.Count(x => x.Checked);
            int optimalCount = 0;

            // All universal members checked means everything is checked; an empty cbUniversal also
            // satisfies this test.
            if (universalCount == cbUniversal.Count) needAllInOne = true;
            else
            {
                foreach (var cb in cbOptimal)
                    if (cb.Checked) optimalCount++;
                if (optimalCount >= 2) optimalGroup = true;

                // Two optimal members with one universal member, or one optimal member with two
                // universal members, also select everything. For example, 2 universal and 1
                // optimal gives needAllInOne; 1 universal and 1 optimal gives nothing; 0 universal
                // and 2 optimal selects only the optimal group.
                if (universalCount == 1 && optimalGroup
                   || universalCount == 2 && optimalCount >= 1)
                    needAllInOne = true;
            }
            

            if (needAllInOne)
            {
                cbETPUniversal.Checked = true;
                cbETPOptimal.Checked = true;
                cbOptimal.ForEach(x => x.Checked = true);
                cbUniversal.ForEach(x => x.Checked = true);
            }
            else if (optimalGroup)
            {
                cbETPOptimal.Checked = true;
                cbOptimal.ForEach(x => x.Checked = true);
            }
        }

        private void AskArbitor()
        {
            // Asks at most once until arbitorAsked is reset by an uncheck path. Yes sets bArbitor
            // and checks cbEfrsb, No only sets bArbitor to false, and the flag is set either way.
            if (!arbitorAsked)
            {
                if (MessageBox.Show("Вы являетесь арбитражным управляющим?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    bArbitor = true;
                    cbEfrsb.Checked = true;
                }
                else bArbitor = false;

                arbitorAsked = true;
            }
        }

        private void tbBossPosition_TextChanged(object sender, EventArgs e)
        {
            // Each tbBoss*_TextChanged handler copies its field to the owner when the head is
            // owner and to the contact when the head is contact.
            if (cbContactBoss.Checked)
                tbOwnerPosition.Text = tbBossPosition.Text;
            if(cbFaceBossIsContact.Checked)
            {
                tbContactPosition.Text = tbBossPosition.Text;
            }
        }

        private void tbBossShurname_TextChanged(object sender, EventArgs e)
        {
            if (cbContactBoss.Checked)
                tbOwnerShurname.Text = tbBossShurname.Text;
            if (cbFaceBossIsContact.Checked)
            {
                tbContactShurname.Text = tbBossShurname.Text;
            }
        }

        private void tbBossName_TextChanged(object sender, EventArgs e)
        {
            if (cbContactBoss.Checked)
                tbOwnerName.Text = tbBossName.Text;

            if (cbFaceBossIsContact.Checked)
            {
                tbContactName.Text = tbBossName.Text;
            }
        }

        private void tbBossLastname_TextChanged(object sender, EventArgs e)
        {
            if (cbContactBoss.Checked)
                tbOwnerLastname.Text = tbBossLastname.Text;
            if (cbFaceBossIsContact.Checked)
            {
                tbContactLastname.Text = tbBossLastname.Text;
            }
        }

        private void tbBossEmail_TextChanged(object sender, EventArgs e)
        {
            if (cbContactBoss.Checked)
                tbOwnerEmail.Text = tbBossEmail.Text;

            if (cbFaceBossIsContact.Checked)
            {
                tbContactEmail.Text = tbBossEmail.Text;
            }
        }

        private void tbContactPosition_TextChanged(object sender, EventArgs e)
        {
                // Each tbContact*_TextChanged handler copies its field to the owner only while
                // cbContactFace is checked.
                if (cbContactFace.Checked)
                    tbOwnerPosition.Text = tbContactPosition.Text;
        }

        private void tbContactShurname_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerShurname.Text = tbContactShurname.Text;
        }

        private void tbContactName_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerName.Text = tbContactName.Text;
        }

        private void tbContactLastname_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerLastname.Text = tbContactLastname.Text;
        }

        private void tbContactEmail_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerEmail.Text = tbContactEmail.Text;
        }

        private void tbContactPhone_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerPhone.Text = tbContactPhone.Text;
        }

        private void tbContactFax_TextChanged(object sender, EventArgs e)
        {
                if (cbContactFace.Checked)
                    tbOwnerFax.Text = tbContactFax.Text;
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            
        }

        private void cbFaceBossIsContact_CheckedChanged(object sender, EventArgs e)
        {
            // The head acts as the contact person; Checking keeps the cbContactFace and
            // cbContactBoss handlers from running for the changes made here.
            if (Checking) return;
                Checking = true;
                bool check = cbFaceBossIsContact.Checked;
                bool wasBoss = cbContactBoss.Checked;
            bool wasFace = cbContactFace.Checked;
            // If the contact person was feeding the owner, the owner fields are re-enabled when
            // this box is checked, because the cbContactFace uncheck below does not run its
            // handler under Checking.
            if (wasFace)
            {
                EnableOwner(!check);
            }
            // cbContactFace is unchecked in every case and stays enabled only when neither head
            // box is checked; cbContactBoss becomes usable again since cbContactFace no longer
            // feeds the owner.
            cbContactFace.Enabled = !check && !cbContactBoss.Checked;
            cbContactFace.Checked = false;
                cbContactBoss.Enabled = true;
                tbContactPosition.Enabled =
                    tbContactShurname.Enabled =
                    tbContactName.Enabled =
                    tbContactLastname.Enabled =
                    tbContactEmail.Enabled =
                        !check;
                if (check)
                {
                    tbContactPosition.Text = tbBossPosition.Text;
                    tbContactShurname.Text = tbBossShurname.Text;
                    tbContactName.Text = tbBossName.Text;
                    tbContactLastname.Text = tbBossLastname.Text;
                    tbContactEmail.Text = tbBossEmail.Text;
                    // When the head is also owner, contact phone and fax are locked and copied
                    // from the owner phone and fax; otherwise their enabled state is left
                    // unchanged while checked.
                    if (wasBoss)
                    {
                        tbContactPhone.Enabled = !check;
                        tbContactFax.Enabled = !check;
                        tbContactPhone.Text = tbOwnerPhone.Text;
                        tbContactFax.Text = tbOwnerFax.Text;
                    }
                }
                else
                {
                    // Unchecking re-enables contact phone and fax.
                    tbContactPhone.Enabled =
                    tbContactFax.Enabled =
                        !check;
                }
                Checking = false;

        }

        private void tbOwnerPhone_TextChanged(object sender, EventArgs e)
        {
            // Owner phone and fax flow into the contact fields only when the head is both owner
            // and contact.
            if (cbFaceBossIsContact.Checked && cbContactBoss.Checked)
                tbContactPhone.Text = tbOwnerPhone.Text;
        }

        private void tbOwnerFax_TextChanged(object sender, EventArgs e)
        {
            if (cbFaceBossIsContact.Checked && cbContactBoss.Checked)
                tbContactFax.Text = tbOwnerFax.Text;
        }

        private void cbEtpZakupki223_CheckedChanged(object sender, EventArgs e)
        {
            CBOptimalChecked(sender);
        }

        private void cbFSS_CheckedChanged(object sender, EventArgs e)
        {
            // FSS code and number are editable only when the FSS box is checked and the physical
            // person type is not. This handler re-evaluates them only when the FSS box changes.
            if(cbFSS.Checked && !cbFaceTypePhysic.Checked)
            {
                 tbFSSCode.Enabled = 
                     tbFSSNumber.Enabled = true;
            }
            else
            {
                tbFSSCode.Enabled =
                    tbFSSNumber.Enabled = false;                
            }
        }

        private void splitContainer5_SplitterMoved(object sender, SplitterEventArgs e)
        {
            
        }

        private void tbShortCompanyName_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void label16_Click(object sender, EventArgs e)
        {
            
        }

        private void btnLoadXml_Click(object sender, EventArgs e)
        {
            LoadXml();
        }

        private void groupBoxRelationSubject_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        private void GBRelSubVisChan()
        {
            // Grows the two panels by gbHeight and shows the group when it becomes enabled, and
            // shrinks them and hides it otherwise; for example, gbHeight 60 turns 400 into 460 and
            // back.
            if (groupBoxRelationSubject.Enabled)
                {
                    panelServisesGroups.Height = panelServisesGroups.Height + gbHeight;
                    panelForSimple.Height = panelForSimple.Height + gbHeight;
                    groupBoxRelationSubject.Visible = true;
                }
                else
                {
                    panelServisesGroups.Height = panelServisesGroups.Height - gbHeight;
                    panelForSimple.Height = panelForSimple.Height - gbHeight;
                    groupBoxRelationSubject.Visible = false;
                }
        }

        private void clbIDs_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void groupBoxRelationSubject_EnabledChanged(object sender, EventArgs e)
        {
            GBRelSubVisChan();
        }

        private void cbLicrar_CheckedChanged(object sender, EventArgs e)
        {

        }

     

        private void panelETP_EnabledChanged(object sender, EventArgs e)
        {
            // Visibility follows Enabled, so disabling the panel also hides it.
            panelETP.Visible = panelETP.Enabled;
        }

        private void groupBoxServices_EnabledChanged(object sender, EventArgs e)
        {
            // Same rule as panelETP_EnabledChanged, for the services group.
            groupBoxServices.Visible = groupBoxServices.Enabled;
        }

		private void cbConsultation_CheckedChanged(object sender, EventArgs e)
		{

		}

        private void groupBoxFormat_Enter(object sender, EventArgs e)
        {

        }

        private void groupBoxAlians_Enter(object sender, EventArgs e)
        {

        }

    }
}
