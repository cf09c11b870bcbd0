/*
 * Builds the HTML for certificate application forms from the text boxes and check boxes on the
 * form, by joining strings one table row at a time. CreateHTMLReports is the entry point. It
 * writes two pages to files and opens each one in the browser. The first page is the organisation
 * and owner data from CreateHeadInfo; the second is the chosen services from CreateReportServices.
 * Both pages end with CreateBottomInfo, which closes whatever table the caller opened and adds the
 * signature block. Every row comes from the CreateTableRow or CreateHeader helpers, which put
 * field text into the markup exactly as typed.
 */
namespace PrivoVik
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the consent-to-processing block: the owner's full name, the passport data split
        /// over two underlined lines, the fixed consent text, and a signature row. It needs
        /// non-empty owner name and patronymic fields, because their first characters are indexed
        /// directly for the initials.
        /// </summary>
        private string CreateBottomInfoFirstPart()
        {
            string str = "";
            str += Form1.CreateHeader("Настоящим", "align=left", 1);
            str += Form1.CreateHeader(this.tbOwnerShurname.Text + " " + this.tbOwnerName.Text + " " + this.tbOwnerLastname.Text, "align=center", 1, true);
            str += Form1.CreateHeader("(фамилия, имя, отчество)", "align=center", 1);

            // The text always holds at least the comma after trimming, so the indexing below never
            // runs on an empty string.
            string passpStr = (this.tbPasport.Text + ", " + this.tbPasportGived.Text).Trim();
            // The cut point starts at the middle and moves outward to the nearest space. At each
            // distance the left side is tested before the right, so a tie goes to the left.
            // Example: "AB CD, EF" has length 9 and halfLen 4; at shift 2, index 2 is a space, so
            // the lines become "AB" and "CD, EF".
            int halfLen = passpStr.Length / 2;
            int shift = 0;
            bool shiftDown = true;
            // A space exactly at the middle is used as is (shift stays 0), so the first line ends
            // before it and the second starts after it.
            if (passpStr[halfLen] != ' ')
            {
                // The search stops before the right side would pass the last character.
                while (halfLen + shift + 1 < passpStr.Length)
                {
                    // The loop bound keeps both halfLen - shift and halfLen + shift inside the
                    // string: for odd lengths the lowest left index reached is 0, for even lengths
                    // it is 1.
                    ++shift;
                    if (passpStr[halfLen - shift] == ' ')
                    {
                        shiftDown = true;
                        break;
                    }
                    if (passpStr[halfLen + shift] == ' ')
                    {
                        shiftDown = false;
                        break;
                    }
                }
            }
            // With no space at all, one is put at the middle, so the cut there keeps every character.
            if (passpStr[halfLen + (shiftDown ? -shift : shift)] != ' ')
            {
                // Inserting at halfLen and resetting shift makes the cut fall exactly on the new
                // space. Example: "ABCD" becomes "AB CD" and prints as "AB" and "CD".
                passpStr = passpStr.Insert(halfLen, " ");
                shift = 0;
            }
            // shiftDown selects the side where the space was found; the +1 on the next line drops
            // that space from both halves.
            string strToPrint1 = passpStr.Substring(0, halfLen + (shiftDown ? -shift : shift));
            string strToPrint2 = passpStr.Substring(halfLen + (shiftDown ? -shift : shift) + 1);
            str += Form1.CreateHeader(strToPrint1, "align=center", 1, true);
            str += Form1.CreateHeader(strToPrint2, "align=center", 1, true);

            str += Form1.CreateHeader("(серия и номер паспорта, кем и кода выдан)", "align=center", 1);
            str += Form1.CreateHeader("соглашается с обработкой своих персональных данных Удостоверяющим центром ОАО «Альфа", "align=left", 1);
            str += Form1.CreateHeader("Сертификат»  и Точкой выдачи _______________________________", "align=left", 1);
            str += Form1.CreateHeader("и признает, что персональные данные, заносимые в сертификаты ключей подписей, владельцем которых", "align=left", 1);
            str += Form1.CreateHeader("он является, относятся к общедоступным персональным данным.", "align=left", 1);
            
            // The initials use Text[0], so an empty name or patronymic field throws here.
            str += this.CreateTableRow("Владелец сертификата ключа подписи", "______________/" + this.tbOwnerShurname.Text + " " + this.tbOwnerName.Text[0] + ". " + this.tbOwnerLastname.Text[0] + "./");
            // Whitespace in HTML normally collapses; the pre inside the cell keeps the run of
            // spaces that places the captions under the signature line.
            str += this.CreateTableRow("", "<pre>   (подпись)       (фамилия,  инициалы)</pre>");
            return str;
        }

        /// <summary>
        /// Builds three-column rows that pair each certificate subject attribute label with its
        /// Russian caption and the value from the form. Country is fixed text, not taken from any
        /// input. It returns only rows, so the caller supplies the enclosing table.
        /// </summary>
        private string CreateTableFirstPartJUR()
        {
            var strResult = "";

            strResult += this.CreateTableRowThird("Title (T)", "Должность", this.tbOwnerPosition.Text);
            strResult += this.CreateTableRowThird("CommonName (CN)", "Фамилия, Имя, Отчество ", this.tbOwnerShurname.Text + " " + this.tbOwnerName.Text + " " + this.tbOwnerLastname.Text);
            strResult += this.CreateTableRowThird("OrganizationUnit (OU) ", "Наименование подразделения ", this.tbOrganisationSquad.Text);
            strResult += this.CreateTableRowThird("Organization (O) ", "Наименование организации ", this.tbShortCompanyName.Text);
            strResult += this.CreateTableRowThird("Locality (L) ", "Город ", this.tbAddressJurCity.Text);
            strResult += this.CreateTableRowThird("State (S) ", "Область ", this.tbAddressJurRegion.Text);
            strResult += this.CreateTableRowThird("Country (C) ", "RU ", "Россия");

            return strResult;
        }


        /// <summary>
        /// Makes one three-cell row: header and name are left-aligned and content is centered, all
        /// at font size 1. The arguments go into the markup unchanged.
        /// </summary>
        private string CreateTableRowThird(string header, string name, string content)
        {
            string str = "<tr><FONT SIZE=1>";
            str = str + "<td align=left><FONT SIZE=1>" + header + "</FONT></td>";
            str = str + "<td align=left><FONT SIZE=1>" + name + "</FONT></td>";
            str = str + "<td align=center><FONT SIZE=1>" + content + "</FONT></td>";
            str += "</FONT></tr>";
            return str;
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        private static void EXCEL_WriteBottomLine()
        {
        }

        /// <summary>
        /// Opens a table through CreateHead and adds a subtitle row spanning two columns. The table
        /// is left open, so the caller appends rows and closes it.
        /// </summary>
        private static string EXCEL_CreateHeadIS()
        {
            string str = "";
            str += Form1.CreateHead();
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>на создание сертификата ключа проверки электронной подписи</th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// Same layout as EXCEL_CreateHeadIS, but with a three-column subtitle in smaller font.
        /// </summary>
        private static string EXCEL_CreateHeadETP()
        {
            string str = "";
            str += Form1.CreateHead();
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=3><FONT SIZE=2>на изготовление сертификата ключа подписи</FONT></th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// Opens a borderless 700-wide table and adds the right-aligned issuer lines and the
        /// centered title. It does not close the table; the returned string starts it for the rows
        /// that follow.
        /// </summary>
        private static string CreateHead()
        {
            string str = "";
            str += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            str += Form1.CreateHeader("Авторизованный Удостоверяющий центр", " align=right", 3);
            str += Form1.CreateHeader("ОАО «Альфа Сертификат»", " align=right", 3);
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=3>Заявление</th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// Each CreateHeader overload emits one row with a single header cell spanning three
        /// columns, so it lines up with the widest rows used here.
        /// </summary>
        private static string CreateHeader(string header)
        {
            string str = "";
            str += "<tr>";
            str = str + "<th ALIGN=center COLSPAN=3>" + header + "</th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// attributes is pasted inside the th tag as is, so it must be valid attribute text such as
        /// "align=center". fontSize becomes the FONT SIZE value.
        /// </summary>
        private static string CreateHeader(string header, string attributes, int fontSize)
        {
            string str = "";
            str += "<tr>";
            str = str + "<th COLSPAN=3 " + attributes + "><FONT SIZE=" + fontSize + ">" + header + "</FONT></th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// When underline is true, the header text is wrapped in u tags inside the font tag;
        /// otherwise the output matches the three-argument overload.
        /// </summary>
        private static string CreateHeader(string header, string attributes, int fontSize, bool underline)
        {
            string str = "";
            str += "<tr>";
            str = str + "<th COLSPAN=3 " + attributes + "><FONT SIZE=" + fontSize + ">" + (underline ? "<u>" : "") + header + (underline ? "</u>" : "") + "</FONT></th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// The message box is modal, so both files are written only after the user dismisses it.
        /// Each page is saved under a fixed name, so each call overwrites the previous files. The
        /// browser path is LocalAppDirectory joined directly with the file name. Only the second
        /// page's HTML is returned.
        /// </summary>
        public string CreateHTMLReports()
        {
            string headInfo = this.CreateHeadInfo();
            MessageBox.Show("Все необходимые документы будут автоматически сформированы в окне Вашего браузера!");
            string part1 = headInfo + this.CreateBottomInfo();
            string fileName = "tablePart1.html";
            this.SaveFile(part1, fileName);
            this.OpenInBrowser(this.LocalAppDirectory + fileName);
            // This table is opened here without being closed because CreateBottomInfo begins with
            // a closing table tag.
            string part2 = "<table border CELLPADDING=2 CELLSPACING=0 width=700>" + this.CreateReportServices() + this.CreateBottomInfo();
            fileName = "tablePart2.html";
            this.SaveFile(part2, fileName);
            this.OpenInBrowser(this.LocalAppDirectory + fileName);
            return part2;
        }

        /// <summary>
        /// Opens a bordered table and adds two-column rows grouped under section header rows. It
        /// leaves the table open for CreateBottomInfo to close. When cbFaceTypePhysic is checked,
        /// the company name, KPP/OGRN, postal and actual addresses, bank details, position, contact
        /// person and manager sections are left out. The FSS rows and the cadastral engineer row
        /// depend on their own flags, whatever the face type.
        /// </summary>
        private string CreateHeadInfo()
        {
            string str = "";
            str += "<table BORDER CELLPADDING=2 CELLSPACING=0 width=700>";
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Информация об организации</th>";
            str += "</tr>";
            if (!this.cbFaceTypePhysic.Checked)
            {
                str += this.CreateTableRow("Полное наименование организации", this.tbFullCompanyName.Text);
                str += this.CreateTableRow("Краткое наименование организации", this.tbShortCompanyName.Text);
            }
            str += this.CreateTableRow("ИНН", this.tbINN.Text);
            if (!this.cbFaceTypePhysic.Checked)
            {
                str += this.CreateTableRow("КПП", this.tbKPP.Text);
                str += this.CreateTableRow("ОГРН/ОГРНИП", this.tbOGRN.Text);
            }
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Адрес</th>";
            str += "</tr>";
            str += this.CreateTableRow("Юридический адрес/Адрес регистрации", this.CreateAddress(this.tbAddressJurIndex.Text, this.tbAddressJurCity.Text, this.tbAddressJurRegion.Text, this.tbAddressJurDistrict.Text, this.tbAddressJurStreet.Text));
            if (!this.cbFaceTypePhysic.Checked)
            {
                str += this.CreateTableRow("Почтовый адрес", this.CreateAddress(this.tbAddressPostIndex.Text, this.tbAddressPostCity.Text, this.tbAddressPostRegion.Text, this.tbAddressPostDistrict.Text, this.tbAddressPostStreet.Text));
                str += this.CreateTableRow("Адрес установки ПО (фактический адрес)", this.CreateAddress(this.tbAddressFactIndex.Text, this.tbAddressFactCity.Text, this.tbAddressFactRegion.Text, this.tbAddressFactDistrict.Text, this.tbAddressFactStreet.Text));
                str += "<tr>";
                str += "<th ALIGN=center COLSPAN=2>Банковские реквизиты</th>";
                str += "</tr>";
                str += this.CreateTableRow("БАНК", this.tbBank.Text);
                str += this.CreateTableRow("БИК", this.tbBIK.Text);
                str += this.CreateTableRow("Корреспондентский/лицевой счет", this.tbKCLC.Text);
                str += this.CreateTableRow("Расчетный счет", this.tbPC.Text);
            }
            if (this.cbFSS.Checked)
            {
                str += this.CreateTableRow("Код подразделения ФСС", this.tbFSSCode.Text);
                str += this.CreateTableRow("Регистрационный номер в ФСС", this.tbFSSNumber.Text);
            }
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Владелец сертификата</th>";
            str += "</tr>";
            str += this.CreateTableRow("Фамилия", this.tbOwnerShurname.Text);
            str += this.CreateTableRow("Имя", this.tbOwnerName.Text);
            str += this.CreateTableRow("Отчество", this.tbOwnerLastname.Text);
            if (!this.cbFaceTypePhysic.Checked)
            {
                str += this.CreateTableRow("Должность", this.tbOwnerPosition.Text);
                str += this.CreateTableRow("Подразделение организации", this.tbOrganisationSquad.Text);
            }
            str += this.CreateTableRow("СНИЛС", this.tbSNILS.Text);
            str += this.CreateTableRow("E-mail", this.tbOwnerEmail.Text);
            str += this.CreateTableRow("Телефон", this.tbOwnerPhone.Text);
            str += this.CreateTableRow("Факс", this.tbOwnerFax.Text);
            str += this.CreateTableRow("Серия и номер паспорта", this.tbPasport.Text);
            str += this.CreateTableRow("Кем и когда выдан", this.tbPasportGived.Text);
            if (IsKadastr)
            {
                str += this.CreateTableRow("Номер аттестата кадастрового инженера", this.tbEnginerNumber.Text);
            }
            if (!this.cbFaceTypePhysic.Checked)
            {
                str += "<tr>";
                str += "<th ALIGN=center COLSPAN=2>Контактное лицо</th>";
                str += "</tr>";
                str += this.CreateTableRow("Фамилия Имя Отчество", this.tbContactShurname.Text + " " + this.tbContactName.Text + " " + this.tbContactLastname.Text);
                str += this.CreateTableRow("Должность", this.tbContactPosition.Text);
                str += this.CreateTableRow("E-mail", this.tbContactEmail.Text);
                str += this.CreateTableRow("Телефон", this.tbContactPhone.Text);
                str += this.CreateTableRow("Факс", this.tbContactFax.Text);
                str += "<tr>";
                str += "<th ALIGN=center COLSPAN=2>Руководитель организации</th>";
                str += "</tr>";
                str += this.CreateTableRow("Фамилия Имя Отчество", this.tbBossShurname.Text + " " + this.tbBossName.Text + " " + this.tbBossLastname.Text);
                str += this.CreateTableRow("Должность", this.tbBossPosition.Text);
                str += this.CreateTableRow("Действует на основании", this.tbBossMotivation.Text);
                str += this.CreateTableRow("E-mail", this.tbBossEmail.Text);
            }
            return str;
        }

        /// <summary>
        /// Must follow a table the caller has opened, since it starts by closing it. It then builds
        /// a separate borderless table for the signature lines.
        /// </summary>
        private string CreateBottomInfo()
        {
            string str = "";
            str += "</table>";
            str += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            // An empty row that only adds vertical space above the signatures.
            str += this.CreateTableRow("", "");
            str += this.CreateTableRow("Руководитель:___________/", "");
            string signer;
            if (this.cbFaceTypePhysic.Checked)
            {
                // The owner's initials come from Text[0], so empty name or patronymic fields throw
                // here. The same holds for the manager's fields in the other branch.
                signer = this.tbOwnerShurname.Text + " " + this.tbOwnerName.Text[0] + ". " + this.tbOwnerLastname.Text[0] + ".";
                str += this.CreateTableRow("", "Абонент:___________/" + signer);
            }
            else
            {
                signer = this.tbBossShurname.Text + " " + this.tbBossName.Text[0] + ". " + this.tbBossLastname.Text[0] + ".";
                // The "М.П." label appears only when cbFaceTypeJur is checked; any other
                // non-physical type gets an empty left cell.
                str += this.CreateTableRow(!this.cbFaceTypeJur.Checked ? "" : "М.П.", "Дата:______________" + signer);
            }
            str += "</table>";
            return str;
        }

        /// <summary>
        /// Returns only rows (no table tags), so callers must wrap it in a table. Most sections
        /// list every check box in a container with "Да" or "Нет", in the order of that container's
        /// Controls collection. Some rows appear only under conditions: the FETP rights, the
        /// Rosreestr subjects and the Rosreestr SMEV section.
        /// </summary>
        private string CreateReportServices()
        {
            string str = "";
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Электронные торговые площадки</th>";
            str += "</tr>";
            // Union keeps each distinct element once, by the element type's equality, so a box
            // held in both lists is not listed twice.
            foreach (Form1.MyCheckBox myCheckBox in this.cbUniversal.Union(this.cbOptimal))
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            if (this.cbETPFederal.Checked)
                str += this.CreateTableRow("Полномочия на ФЭТП", (string.IsNullOrEmpty(!this.cbRulesAdmin.Checked ? "" : this.cbRulesAdmin.Text) ? "" : this.cbRulesAdmin.Text + ", ") + (string.IsNullOrEmpty(!this.cbRulesAdvancedSpecialist.Checked ? "" : this.cbRulesAdvancedSpecialist.Text) ? "" : this.cbRulesAdvancedSpecialist.Text + ", ") + (string.IsNullOrEmpty(!this.cbRulesSpecialistWithSign.Checked ? "" : this.cbRulesSpecialistWithSign.Text) ? "" : this.cbRulesSpecialistWithSign.Text));
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Государственные информационные системы</th>";
            str += "</tr>";
            foreach (Form1.MyCheckBox myCheckBox in this.panel2.Controls.OfType<Form1.MyCheckBox>())
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            // The check for a non-zero count ensures subjects holds at least one ", ", so cutting
            // off the last two characters cannot go below zero length.
            if (this.cbRosreestr.Checked && this.clbIDs.CheckedItems.Count != 0)
            {
                // Example: checked items "A" and "B" give "A, B, ", and cutting the last two
                // characters leaves "A, B".
                string subjects = "";
                foreach (string subject in this.clbIDs.CheckedItems)
                    subjects = subjects + subject + ", ";
                string header = subjects.Substring(0, subjects.Length - 2);
                str += this.CreateTableRow("Субъект правоотношений для Росреестра", header);
            }
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Система межведомственного электронного взаимодействия (СМЭВ)</th>";
            str += "</tr>";
            foreach (Form1.MyCheckBox myCheckBox in this.groupBox6.Controls.OfType<Form1.MyCheckBox>())
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            // The section and its header are emitted only when at least one box in panel1 is
            // checked. Because only checked boxes are listed, every row in it reads "Да".
            if (this.panel1.Controls.OfType<Form1.MyCheckBox>().Where(x => x.Checked).Count() != 0)
            {
                str += "<tr>";
                str += "<th ALIGN=center COLSPAN=2>Участник информационного взаимодействия с Росреестром в СМЭВ</th>";
                str += "</tr>";
                foreach (Form1.MyCheckBox myCheckBox in this.panel1.Controls.OfType<Form1.MyCheckBox>().Where(x => x.Checked))
                    str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            }
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Корпоративные информационные системы</th>";
            str += "</tr>";
            foreach (Form1.MyCheckBox myCheckBox in this.panel3.Controls.OfType<Form1.MyCheckBox>())
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Дополнительные услуги</th>";
            str += "</tr>";
            foreach (Form1.MyCheckBox myCheckBox in this.panel5.Controls.OfType<Form1.MyCheckBox>())
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            str += "<tr>";
            str += "<th ALIGN=center COLSPAN=2>Формат электронной подписи</th>";
            str += "</tr>";
            foreach (Form1.MyCheckBox myCheckBox in this.groupBoxFormat.Controls.OfType<Form1.MyCheckBox>())
                str += this.CreateTableRow(myCheckBox.Text, myCheckBox.Checked ? "Да" : "Нет");
            return str;
        }

        /// <summary>
        /// Makes a two-cell row: a 300-wide label and a 400-wide value spanning two columns.
        /// Together they cover the three columns used by the header rows. Both cells are th
        /// elements at font size 1.
        /// </summary>
        private string CreateTableRow(string header, string content)
        {
            string str = "";
            str += "<tr>";
            str = str + "<th align=left width=300><FONT SIZE=1>" + header + "</FONT></th>";
            str = str + "<th align=left width=400 Colspan=2><FONT SIZE=1>" + content + "</FONT></th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// Same layout as the instance overload, except the caller supplies the cell attributes and
        /// the font size. attributes1 is the only attribute text on the first cell, so its width
        /// and alignment come entirely from the caller.
        /// </summary>
        private static string CreateTableRow(string header, string content, string attributes1, string attributes2, int fontSize)
        {
            string str = "<tr>";
            str = str + "<th " + attributes1 + "><FONT SIZE=" + fontSize + ">" + header + "</FONT></th>";
            str = str + "<th align=left width=400 " + attributes2 + "><FONT SIZE=" + fontSize + ">" + content + "</FONT></th>";
            str += "</tr>";
            return str;
        }

        /// <summary>
        /// Designer components are released only when disposing is true, which is the case for an
        /// explicit Dispose call. Base cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
