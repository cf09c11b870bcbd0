/*
 * Builds the printable HTML applications for creating a signature key certificate from what is
 * typed and checked on the form. CreateExcelPrint reads the service and ETP checkboxes and decides
 * whether to produce an ETP application, an IS application, or both. Each of the two builders
 * picks a layout by the face-type checkboxes and joins HTML fragments from smaller methods that
 * read the text boxes directly. It then saves the result under a fixed file name and opens it. The
 * fragments close and reopen tables among themselves, so the order in which a builder calls them
 * is part of the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Properties;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace PrivoVik
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panelHead;
        private Panel panelTypeOfFace;
        /// <summary>
        /// Both print builders test cbFaceTypePhysic before the other two face-type boxes, so it
        /// wins if several are checked. If none of the three is checked, only the head part is
        /// written to the file.
        /// </summary>
        private MyCheckBox cbFaceTypePhysic;
        private MyCheckBox cbFaceTypeIndivid;
        private MyCheckBox cbFaceTypeJur;
        private Panel panel11;
        private Label label10;
        private Panel panel6;
        private Panel panel17;
        private Label label14;
        private Label label15;
        private MyTextBox tbFullCompanyName;
        private MyTextBox tbShortCompanyName;
        private Label label16;
        private Panel panelJurAddress;
        private Label label17;
        private Panel panel19;
        private Label label19;
        /// <summary>
        /// The juridical city and region boxes also fill the Locality and State rows for physical
        /// persons and individual entrepreneurs, in CreateFirstPhysicTablePart and
        /// CreateTableETPIP.
        /// </summary>
        private MyTextBox tbAddressJurCity;
        private Label label18;
        private MyMaskedTextBox tbAddressJurIndex;
        private Panel panel22;
        private Label label22;
        private MyTextBox tbAddressJurStreet;
        private Panel panel21;
        private Label label20;
        private MyTextBox tbAddressJurDistrict;
        private Panel panel20;
        private Label label21;
        private MyTextBox tbAddressJurRegion;
        private Label label28;
        private Panel panel12;
        private Panel panel23;
        private Label label23;
        private MyTextBox tbAddressPostStreet;
        private Panel panel24;
        private Label label24;
        private MyTextBox tbAddressPostDistrict;
        private Panel panel25;
        private Label label25;
        private MyTextBox tbAddressPostRegion;
        private Panel panel26;
        private Label label26;
        private MyTextBox tbAddressPostCity;
        private Label label27;
        private MyMaskedTextBox tbAddressPostIndex;
        private MyCheckBox cbAddressPostMatch;
        private Label label34;
        private MyCheckBox cbAddressFactMatch;
        private Panel panel29;
        private Panel panel30;
        private Label label29;
        private MyTextBox tbAddressFactStreet;
        private Panel panel31;
        private Label label30;
        private MyTextBox tbAddressFactDistrict;
        private Panel panel32;
        private Label label31;
        private MyTextBox tbAddressFactRegion;
        private Panel panel33;
        private Label label32;
        private MyTextBox tbAddressFactCity;
        private Label label33;
        private MyMaskedTextBox tbAddressFactIndex;
        private Label label35;
        private MyMaskedTextBox tbINN;
        private MyMaskedTextBox tbKPP;
        private Label label36;
        private MyMaskedTextBox tbKCLC;
        private Label label37;
        private MyMaskedTextBox tbPC;
        private Label label38;
        private MyTextBox tbBank;
        private Label label39;
        private MyMaskedTextBox tbBIK;
        private Label label40;
        private MyMaskedTextBox tbOGRN;
        private Label label41;
        private Panel panelBoss;
        private Panel panel35;
        private Label label42;
        private MyCheckBox cbContactBoss;
        private Panel panelBuyer;
        private Panel panel61;
        private Label label47;
        private Panel panelContactFace;
        private MyCheckBox cbContactFace;
        private Panel panel52;
        private Label label45;
        private MyTextBox tbContactPhone;
        private MyTextBox tbOwnerEmail;
        private MyTextBox tbOwnerLastname;
        private MyTextBox tbOwnerName;
        private MyTextBox tbOwnerShurname;
        private MyTextBox tbOwnerPosition;
        private MyTextBox tbContactEmail;
        private MyTextBox tbContactLastname;
        private MyTextBox tbContactName;
        private MyTextBox tbContactShurname;
        private MyTextBox tbContactPosition;
        private MyTextBox tbBossMotivation;
        private MyTextBox tbBossEmail;
        private MyTextBox tbBossLastname;
        private MyTextBox tbBossName;
        private MyTextBox tbBossShurname;
        private MyTextBox tbBossPosition;
        private MyTextBox tbContactFax;
        private MyTextBox tbOwnerFax;
        private MyTextBox tbOwnerPhone;
        private MyTextBox tbOrganisationSquad;
        private MyMaskedTextBox tbSNILS;
        private MyTextBox tbEnginerNumber;
        /// <summary>
        /// tbPasport and tbPasportGived are joined as "passport, issuer" and split into two centred
        /// lines by CreateFIOAndPasspInfo.
        /// </summary>
        private MyTextBox tbPasportGived;
        private Label label58;
        private MyMaskedTextBox tbPasport;
        private Label label57;
        private Label label56;
        private Label label54;
        private Label label59;
        private Panel panelRequisits;
        private Panel panelBottom;
        private Button btnCheckAndSave;
        private Panel panelServices;
        private Panel panelETP;
        private MyCheckBox cbIspsmev;
        private MyCheckBox cbTechsmev;
        private MyCheckBox cbUl_sert;
        private MyCheckBox cbSert;
        private MyCheckBox cbFSS;
        private MyCheckBox cbEfrsb;
        private MyCheckBox cbQuality;
        private MyCheckBox cbRosreestr;
        private Panel panel85;
        private Label label64;
        private MyCheckBox cbETPUniversal;
        private MyCheckBox cbETPOptimal;
        private MyCheckBox cbETPFederal;
        private MyCheckBox cbETPRefFZ;
        private MyCheckBox cbETPRefery;
        private MyCheckBox cbETPuTender;
        private MyCheckBox cbETPB2B;
        private MyCheckBox cbETPAssociation;
        private MyCheckBox cbETPSyberia;
        private ColoredCheckedListBox clbIDs;
        private SaveFileDialog sfd;
        private MyCheckBox cbLicrar;
        private MyCheckBox cbRAR;
        private MyCheckBox cbExpress;
        private MyCheckBox cbSettingWorkPlace;
        private MyCheckBox cbCryptoarm;
        private MyCheckBox cbeToken;
        private Panel panelJurisdiction;
        private MyCheckBox cbRulesSpecialistWithSign;
        private MyCheckBox cbRulesAdvancedSpecialist;
        private MyCheckBox cbRulesAdmin;
        private Panel panel16;
        private Label label13;
        private Panel panel7;
        private TabControl tabControl1;
        private TabPage tpRequists;
        private TabPage tpServises;
        private Panel panelServisesGroups;
        private GroupBox groupBoxServices;
        private GroupBox groupBoxServicesGoverment;
        private GroupBox groupBoxDopServices;
        /// <summary>
        /// panel2, panel3 and groupBox6 hold the boxes that CreateExcelPrint counts as ordinary
        /// services. Controls lists only direct children, so a box nested one level deeper is not
        /// counted.
        /// </summary>
        private Panel panel2;
        private Panel panel5;
        private Panel panel3;
        private GroupBox groupBoxRelationSubject;
        private GroupBox groupBoxAlians;
        private Panel panel1;
        private MyCheckBox cbSMEVLocal;
        private MyCheckBox cbSMEVGos;
        private MyCheckBox cbSMEVTerritory;
        private MyCheckBox cbSMEVFederation;
        private SplitContainer splitContainer1;
        private Label label43;
        private Label label4;
        private Label label5;
        private Label label1;
        private Label label2;
        private Label label3;
        private Panel panelUserData;
        private SplitContainer splitContainer3;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private SplitContainer splitContainer2;
        private Label label61;
        private Label label60;
        private Label label44;
        private Label label65;
        private Label label66;
        private Label label63;
        private Label label62;
        private GroupBox gbETP;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private MyCheckBox cbFaceBossIsContact;
        private MyCheckBox cbEtpZakupki223;
        private GroupBox gbFSS;
        private Label label6;
        private MyTextBox tbFSSCode;
        private MyTextBox tbFSSNumber;
        private Label label7;
        private Panel panelForSimple;
        private MyCheckBox cbGosPortFL;
        private GroupBox groupBox6;
        private Panel panel4;
        private SplitContainer splitContainer5;
        private Label label8;
        private Panel panel8;
        private SplitContainer splitContainer6;
        private SplitContainer splitContainer7;
        private Label label9;
        private MyCheckBox cbConsultation;
        private OpenFileDialog ofd;
        private Button btnLoadXml;
        private MyCheckBox cbEfrsfdul;
        private GroupBox groupBoxFormat;
        private MyCheckBox cbCryptoPro;

        // Созданное для заявки высота панели и все необходимые параметры.
        int aliancePanelHeight;
        int cbHeight;
        int gbHeight;

        bool bArbitor = false;

        bool beTokenInformed = false;
        bool arbitorAsked = false;

        /// <summary>
        /// If any box in cbOptimal or cbUniversal is checked, CreateExcelPrint builds the ETP
        /// application.
        /// </summary>
        List<MyCheckBox> cbOptimal;
        List<MyCheckBox> cbUniversal;

        bool Checking;
        bool CheckingFaceType;
        bool LoadingXML;
        
        #region Формирование печатной формы заявления на создание сертификата

        private void CreateExcelPrint()
        {
            // Здесь мы получаем что печатать - заявление для отправки в ИСС Астрал или в ЭТП.
            // Если выбраны ключи для работы на ИСС Астрала - печатаем для них заявление.
            // Если выбраны ключи для работы на ЭТП - печатаем для них заявление.
            Cursor.Current = Cursors.WaitCursor;
            // Проверяем что хотя бы одна галочка включена на ЭТП - окна.
            bool onlyETPWork = cbOptimal.Any(x => x.Checked) || cbUniversal.Any(x => x.Checked);
            
            // Если выбраны ЭТП - печатаем заявление для ЭТП.
            if (onlyETPWork)
            {
                // This runs before the IS check, so when both apply, the ETP file is written and
                // opened first, then the IS file.
                CreateExcelETPPrint();
            }

            // Проверяем что включены обычные сервисы.
            bool checkServiceChecked = panel3.Controls.OfType<CheckBox>().Any(x => x.Checked) || panel2.Controls.OfType<CheckBox>().Any(x => x.Checked) || groupBox6.Controls.OfType<CheckBox>().Any(x => x.Checked);

            // Проверяем что ЭФРСБ один и выбран только он. - не выводить ничего. 
            bool oneCheckedEFRSB = cbEfrsb.Checked && onlyETPWork && panel3.Controls.OfType<CheckBox>().Count(x => x.Checked) + panel2.Controls.OfType<CheckBox>().Count(x => x.Checked)
                + groupBox6.Controls.OfType<CheckBox>().Count(x => x.Checked) == 1;

            // Печатаем заявление для ИС, если выбраны обычные сервисы и это не один только ЕФРСБ.
            if (checkServiceChecked && !oneCheckedEFRSB)
            {
                // Because && binds looser than ==, oneCheckedEFRSB requires three things: cbEfrsb
                // checked, an ETP box checked, and exactly one checked box across panel3, panel2
                // and groupBox6 together. For example, cbEfrsb, one Optimal box and a single
                // service box give only the ETP file. Check a second service box and the IS file
                // is printed as well. With no ETP box checked, the IS file follows
                // checkServiceChecked alone.
                CreateExcelISPrint();
            }

            // The cursor returns to normal only after every requested file has been saved and
            // opened. When neither condition holds, nothing is written and the cursor simply flips
            // back.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Создание печати форматов для ИСС Астрал.
        /// </summary>
        private void CreateExcelISPrint()
        {
            // Тут собирем html-код таблицы.
            string filStr = EXCEL_CreateHeadIS();
            
            // Делим на физиков - для форматов.
            if (cbFaceTypePhysic.Checked)
            {
                // Создаем информацию для физика.
                filStr += CreatePhysISPrint();
            }
            else if (cbFaceTypeJur.Checked || cbFaceTypeIndivid.Checked)
            {
                // Создание информации на печать для юриков и ИП.
                filStr += CreateJurISPrint();
            }

            // The file name is fixed, so each run writes to the same path. OpenInBrowser then
            // opens it with whatever program the system associates with .html.
            string fileName = "tableISprint.html";
            
            // Сохраняем файл
            SaveFile(filStr, fileName);
            // Открываем в браузере или другой программе файл.
            OpenInBrowser(LocalAppDirectory + fileName);
        }

        /// <summary>
        /// Builds the ETP application. Unlike the IS path, individual entrepreneurs get their own
        /// layout from CreateIPETPPrint rather than the juridical one. With no face type checked,
        /// only the head from EXCEL_CreateHeadETP is saved.
        /// </summary>
        private void CreateExcelETPPrint()
        {
            // Тут собирем html-код таблицы.
            string filStr = "";
            filStr += EXCEL_CreateHeadETP();

            // Делим на физиков - для форматов.
            if (cbFaceTypePhysic.Checked)
            {
                // Создаем информацию для физика.
                filStr += CreatePhysETPPrint();
            }
            else if (cbFaceTypeIndivid.Checked)
            {
                // Создание информации на печать для ИП.
                filStr += CreateIPETPPrint();
            }
            else if (cbFaceTypeJur.Checked)
            {
                // Создание информации на печать для юриков и ИП.
                filStr += CreateJurETPPrint();
            }

            // The name differs from the IS file's, so one CreateExcelPrint call can leave both
            // files side by side. Each run overwrites the file of its own kind.
            string fileName = "tableETPprint.html";

            // Сохраняем файл
            SaveFile(filStr, fileName);
            // Открываем в браузере или другой программе файл.
            OpenInBrowser(LocalAppDirectory + fileName);
        }

        /// <summary>
        /// The caption and the name, passport and request lines go into the table that is open when
        /// this runs, which the method then closes. The certificate fields follow in a bordered
        /// table, and the closing confirmation part goes into a new borderless table.
        /// </summary>
        private string CreatePhysISPrint()
        {
            string strF = "";
            // Создание заголовка
            strF += "<tr>";
            strF += "<th ALIGN=center COLSPAN=2><font size=2>(для представителей физических лиц)</font></th>";
            strF += "</tr>";

            strF += CreateFIOAndPasspInfo();

            strF += CreateHeader("Просит создать ключи и сертификат ключа в соответствии с указанными в настоящем заявлении данными", "align=left", 1);

            strF += "</table>";

            strF += "<table Border CELLPADDING=2 CELLSPACING=0 width=700>";

            // Создаем первую таблицу физиков.
            strF += CreateTableISPhys();

            strF += "</table>";

            strF += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateBottomInfoFirstPart();
            strF += CreateBottomInfoLastPart();

            return strF;
        }

        /// <summary>
        /// The IS table for a physical person has the shared name and location rows first. INN and
        /// SNILS follow as plain values, then an unstructured-name row whose value cell is empty.
        /// </summary>
        private string CreateTableISPhys()
        {
            string strF = "";

            // Создание начальной части таблицы (первой ячейки).
            strF += CreateFirstPhysicTablePart();

            strF += CreateTableRowThird("INN", "ИНН", tbINN.Text);
            strF += CreateTableRowThird("SNILS", "СНИЛС", tbSNILS.Text);
            strF += CreateTableRowThird("UnsructuredName (UN)", "Дополнительные данные ", "");
            return strF;
        }

        /// <summary>
        /// Создание заявления для юриков в Астрал.
        /// </summary>
        /// <returns></returns>
        private string CreateJurISPrint()
        {
            // The IS path also sends individual entrepreneurs here. They therefore get the "(для
            // юридических лиц)" caption and the boss block from CreateJurHeadFirst, not a layout
            // of their own.
            string strF = "";
            strF += CreateJurHeadFirst();
            strF += CreateHeader("Просит создать ключи и сертификат ключа проверки электронной подписи уполномоченного представителя", "align=left", 1);
            strF += CreateTopInfoJurLastPart();
            strF += "</table>";

            strF += "<table Border CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateTableETPJUR();
            strF += "</table>";

            strF += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateJurBottom();
            return strF;
        }

        /// <summary>
        /// Both the IS and the ETP juridical applications use this table. OGRN, INN and SNILS each
        /// get their own row with the value as typed. The ETP physical and entrepreneur tables
        /// instead put INN into the unstructured-name row.
        /// </summary>
        private string CreateTableETPJUR()
        {
            string strF = "";
            // Создание начальной части таблицы (первой ячейки).
            strF += CreateTableFirstPartJUR();

            strF += CreateTableRowThird("OGRN", "ОГРН юридического лица", tbOGRN.Text);
            strF += CreateTableRowThird("INN", "ИНН  юридического лица", tbINN.Text);
            strF += CreateTableRowThird("SNILS", "СНИЛС  юридического лица", tbSNILS.Text);
            strF += CreateTableRowThird("UnsructuredName (UN)", "Дополнительные данные ", "");
            return strF;
        }

        /// <summary>
        /// Создание заявления для физиков в ЭТП.
        /// </summary>
        /// <returns></returns>
        private string CreatePhysETPPrint()
        {
            // Same layout as CreateIPETPPrint, minus the "(для индивидуальных предпринимателей)"
            // caption and the Organization row of the table.
            string strF = "";

            strF += CreateTopInfoLastPart();

            strF += "</table>";

            strF += "<table Border CELLPADDING=2 CELLSPACING=0 width=700>";

            // Создаем первую таблицу физиков.
            strF += CreateTableETPPhys();

            strF += "</table>";

            strF += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateBottomInfoFirstPart();
            strF += CreateBottomInfoLastPart();

            return strF;
        }

        private string CreateTableETPPhys()
        {
            string strF = "";

            // Создание начальной части таблицы (первой ячейки).
            strF += CreateFirstPhysicTablePart();

            strF += CreateTableRowThird("E-Mail (E) ", "Адрес электронной почты ", tbOwnerEmail.Text);
            // INN goes into the unstructured-name row with an "INN=" prefix. For example, a tbINN
            // of 123 prints as INN=123. The IS physical table instead prints INN in a row of its
            // own without the prefix.
            strF += CreateTableRowThird("Неструктурированное имя", "ИНН", "INN=" + tbINN.Text);
            
            strF += CreateParticipantTypeAndRightsPart();
            return strF;
        }

        /// <summary>
        /// Создание части таблицы до неструктурированное имя физиков.
        /// </summary>
        /// <returns></returns>
        private string CreateFirstPhysicTablePart()
        {
            // This is the shared start of both physical-person tables. The full name is built
            // surname first from three boxes joined by single spaces, so an empty middle box
            // leaves two spaces in a row. The country row is fixed to Россия.
            string strF = "";

            strF += CreateTableRowThird("CommonName (CN)", "Фамилия, Имя, Отчество ", tbOwnerShurname.Text + " " + tbOwnerName.Text + " " + tbOwnerLastname.Text);
            strF += CreateTableRowThird("Locality (L) ", "Город ", tbAddressJurCity.Text);
            strF += CreateTableRowThird("State (S) ", "Область ", tbAddressJurRegion.Text);
            strF += CreateTableRowThird("Country (C) ", "RU ", "Россия");

            return strF;

        }

        /// <summary>
        /// Создание заявки на печать для Индивидуального предпишиматля.
        /// </summary>
        /// <returns></returns>
        private string CreateIPETPPrint()
        {
            // Unlike the physical-person ETP form, this one opens with its own caption, and its
            // table adds the Organization row.
            string strF = "";
            strF += CreateHeader("(для индивидуальных предпринимателей)", "", 2);

            strF += CreateTopInfoLastPart();

            strF += "</table>";

            strF += "<table Border CELLPADDING=2 CELLSPACING=0 width=700>";

            strF += CreateTableETPIP();

            strF += "</table>";

            strF += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateBottomInfoFirstPart();
            strF += CreateBottomInfoLastPart();

            return strF;
        }

        private string CreateTopInfoLastPart()
        {
            // Used by the physical-person and entrepreneur ETP forms. It gives the name and
            // passport lines, then one sentence spread over six left-aligned header rows. Each
            // CreateHeader call prints one line, so rewording the text means moving the line
            // breaks by hand.
            string strF = "";
            strF += CreateFIOAndPasspInfo();

            strF += CreateHeader("прошу создать закрытый и открытый ключи электронной цифровой подписи и изготовить сертификат", "ALIGN=left", 1);
            strF += CreateHeader("ключа подписи с правом участия в качестве участника размещения заказа на электронных площадках,", "ALIGN=left", 1);
            strF += CreateHeader("отобранных для проведения открытых аукционов в электронной форме в соответствии с главой 3.1", "ALIGN=left", 1);
            strF += CreateHeader("Федерального закона от 21.07.2005 № 94-ФЗ О размещении заказов на поставки товаров, выполнение", "ALIGN=left", 1);
            strF += CreateHeader("работ, оказание услуг для государственных и муниципальных нужд» в соответствии с указанными в", "ALIGN=left", 1);
            strF += CreateHeader("настоящем заявлении данными:", "ALIGN=left", 1);

            return strF;
        }

        /// <summary>
        /// Создание информации об ФИО и ПАСПОРТЕ для физика
        /// </summary>
        /// <returns></returns>
        private string CreateFIOAndPasspInfo()
        {
            // The passport text is printed on two lines cut at the space nearest its middle, so
            // both lines come out of similar length.
            string strF = "";
            strF += CreateHeader(tbOwnerShurname.Text + " " + tbOwnerName.Text + " " + tbOwnerLastname.Text, "align=center", 1, true);
            strF += CreateHeader("(фамилия, имя, отчество)", "align=center", 1);
            // The joined string is never empty. With both fields blank it trims to a single comma,
            // halfLen is 0, the loop does not run, the first printed line is empty and the second
            // holds the comma.
            string passpStr = tbPasport.Text + ", " + tbPasportGived.Text;
            // Делаем таплбицу с градиентом дла паспорта.
            passpStr = passpStr.Trim();
            // halfLen is the middle index. If the character there is already a space, the loop is
            // skipped, shift stays 0, and the cut falls right on that space.
            int halfLen = passpStr.Length / 2;
            int shift = 0;
            bool shiftDown = true;// Вниз=true Вверх=false
            if (passpStr[halfLen] != ' ')
            {
                // The search stops before the right side would pass the last character.
                while (halfLen + shift + 1 < passpStr.Length)
                {
                    // Each step looks one position further out, left side first, so at equal
                    // distance the left space wins. Example: "aaaa bbbbbb, cc" has length 15 and
                    // halfLen 7. Shifts 1 and 2 hit letters, and shift 3 finds the space at index
                    // 4, giving the lines "aaaa" and "bbbbbb, cc".
                    shift++;
                    // halfLen is at most half the length, so the loop bound also keeps halfLen -
                    // shift at zero or above.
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
                // This path is taken when the text has no space, for example a passport "abcde"
                // with a blank issuer, which trims to "abcde,". Length 6 gives halfLen 3, the
                // search ends without a space, and the text becomes "abc de,". With shift reset to
                // 0, it prints as "abc" and "de,".
                passpStr = passpStr.Insert(halfLen, " ");
                shift = 0;
            }
            // The space at the cut is dropped: the first line ends just before it and the second
            // starts just after it.
            string strToPrint1 = passpStr.Substring(0, halfLen + (shiftDown ? -shift : shift));
            string strToPrint2 = passpStr.Substring(halfLen + (shiftDown ? -shift : shift) + 1);
            strF += CreateHeader(strToPrint1, "align=center", 1, true);
            strF += CreateHeader(strToPrint2, "align=center", 1, true);
            strF += CreateHeader("(серия и номер паспорта, кем и кода выдан)", "align=center", 1);
            
            return strF;
        }

        /// <summary>
        /// The Organization row uses the short company name, not the full one. Apart from that
        /// added row, the table matches the physical-person ETP table.
        /// </summary>
        private string CreateTableETPIP()
        {
            string strF = "";
            strF += CreateTableRowThird("CommonName (CN)", "Фамилия, Имя, Отчество ", tbOwnerShurname.Text + " " + tbOwnerName.Text + " " + tbOwnerLastname.Text);
            strF += CreateTableRowThird("Organization (O) ", "Наименование организации ", tbShortCompanyName.Text);
            strF += CreateTableRowThird("Locality (L) ", "Город ", tbAddressJurCity.Text);
            strF += CreateTableRowThird("State (S) ", "Область ", tbAddressJurRegion.Text);
            strF += CreateTableRowThird("Country (C) ", "RU ", "Россия");
            strF += CreateTableRowThird("E-Mail (E) ", "Адрес электронной почты ", tbOwnerEmail.Text);
            strF += CreateTableRowThird("Неструктурированное имя", "ИНН", "INN=" + tbINN.Text);

            strF += CreateParticipantTypeAndRightsPart();
            return strF;
        }

        /// <summary>
        /// Each rowspan=3 label cell spans exactly the three rows written after it. Adding or
        /// removing a type or a right means changing the rowspan to match, or the columns shift.
        /// Every face-type and rights row prints Да or Нет from its own checkbox independently, so
        /// several Да can appear together.
        /// </summary>
        private string CreateParticipantTypeAndRightsPart()
        {
            string strF = "";
            strF += "<tr>";
            strF += "<td rowspan=3><font size=1>Тип участника (один вариант из списка)</font></td>";
            strF += "<td><font size=1>Юридическое лицо</font></td>";
            strF += "<td align=center><font size=1>" + (cbFaceTypeJur.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";
            strF += "<tr>";
            strF += "<td><font size=1>Индивидуальный предприниматель</font></td>";
            strF += "<td align=center><font size=1>" + (cbFaceTypeIndivid.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";
            strF += "<tr>";
            strF += "<td><font size=1>Физическое лицо</font></td>";
            strF += "<td align=center><font size=1>" + (cbFaceTypePhysic.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";

            // The participant-type row always prints Да, whatever is checked.
            strF += CreateTableRowThird("Тип организации ", "Участник размещения заказа ", "Да");

            strF += "<tr>";
            strF += "<td rowspan=3><font size=1>Полномочия (множественный выбор)</font></td>";
            strF += "<td><font size=1>Администратор организации</font></td>";
            strF += "<td align=center><font size=1>" + (cbRulesAdmin.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";
            strF += "<tr>";
            strF += "<td><font size=1>Уполномоченный специалист</font></td>";
            strF += "<td align=center><font size=1>" + (cbRulesAdvancedSpecialist.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";
            strF += "<tr>";
            strF += "<td><font size=1>Специалист с правом подписи контракта</font></td>";
            strF += "<td align=center><font size=1>" + (cbRulesSpecialistWithSign.Checked ? "Да" : "Нет") + "</font></td>";
            strF += "</tr>";

            return strF;
        }

        /// <summary>
        /// The boss block and the owner's name frame the request sentence. The certificate table
        /// and the bottom part are shared with the IS juridical form; only the wording of the
        /// request differs.
        /// </summary>
        private string CreateJurETPPrint()
        {
            string strF = "";

            strF += CreateJurHeadFirst();
            // These two rows form one sentence. The owner's name and the closing words come after
            // them from CreateTopInfoJurLastPart.
            strF += CreateHeader("Просит создать закрытый и открытый ключи электронной цифровой подписи и изготовить сертификат", "align=left", 1);
            strF += CreateHeader("ключа подписи уполномоченного представителя", "align=left", 1);
            
            strF += CreateTopInfoJurLastPart();

            strF += "</table>";

            strF += "<table Border CELLPADDING=2 CELLSPACING=0 width=700>";

            strF += CreateTableETPJUR();

            strF += "</table>";

            strF += "<table CELLPADDING=2 CELLSPACING=0 width=700>";
            strF += CreateJurBottom();

            return strF;
        }

        /// <summary>
        /// The signature line needs at least one character in both tbBossName and tbBossLastname,
        /// because indexing [0] on an empty string throws IndexOutOfRangeException.
        /// </summary>
        private string CreateJurBottom()
        {
            string strF = "";
            strF += CreateBottomInfoFirstPart();
            // Only the first letter of each of the two boxes is kept. For example, "S", "Nn" and
            // "Ll" print as "___________________/S N. L./".
            strF += CreateTableRow(
                "Руководитель организации",
                "___________________/" + tbBossShurname.Text + " " + tbBossName.Text[0] + ". " + tbBossLastname.Text[0] + "./");
            // The pre inside the cell keeps the run of spaces that sets the two captions under the
            // signature line and under the name. Outside pre, HTML collapses them to one space.
            strF += CreateTableRowThird("", "<pre>(подпись)             (фамилия,  инициалы)</pre>", "");
            strF += CreateBottomInfoLastPart();

            return strF;
        }

        /// <summary>
        /// Создание информации об ФИО для Юр. лиц и ИП.
        /// </summary>
        /// <returns></returns>
        private string CreateTopInfoJurLastPart()
        {
            // Used by both juridical forms, after the request sentence. The owner's name is joined
            // from three boxes the same way as on the physical-person forms.
            string strF = "";
            strF += CreateHeader(tbOwnerShurname.Text + " " + tbOwnerName.Text + " " + tbOwnerLastname.Text, "align=center", 1, true);
            strF += CreateHeader("(фамилия, имя, отчество)", "align=center", 1);
            strF += CreateHeader("в соответствии с указанными в настоящем заявлении данными:", "align=left", 1);

            return strF;
        }

        // Для Юр. лиц и ИП.
        private string CreateJurHeadFirst()
        {
            // Used for entrepreneurs on the IS path too, so they also get the "(для юридических
            // лиц)" caption. The boss's position and full name share one line, and
            // tbBossMotivation fills the row after "действующего на основании".
            string strF = "";
            strF += CreateHeader("(для юридических лиц)", "align=center", 2);
            strF += CreateHeader(tbFullCompanyName.Text, "align=center", 1, true);
            strF += CreateHeader("(полное наименование организации, включая организационно-правовую форму)", "align=center", 1);
            strF += CreateHeader("в лице", "align=center", 1);
            strF += CreateHeader(tbBossPosition.Text + " " + tbBossShurname.Text + " " + tbBossName.Text + " " + tbBossLastname.Text, "align=center", 1, true);
            strF += CreateHeader("(должность, фамилия, имя, отчество)", "align=center", 1);
            strF += CreateTableRow("действующего на основании", tbBossMotivation.Text);

            return strF;
        }

        private string CreateBottomInfoLastPart()
        {
            // Every print path ends with this fragment. It prints a blank date row, then the
            // issuing point's confirmation naming the owner, with blanks for the employee's
            // signature and the date.
            string strF = "";

            strF += CreateTableRowThird("«___»__________20__г.", "", "");

            strF += CreateHeader("Настоящим подтверждаю, что Заявление на изготовление сертификата ключа подписи получено,", "align=left", 1);
            strF += CreateHeader("личность " + tbOwnerShurname.Text + " " + tbOwnerName.Text + " " + tbOwnerLastname.Text + " идентифицирована, сведения, указанные в Заявлении проверены", "align=left", 1);
            strF += CreateHeader("Уполномоченный сотрудник Точки выдачи _____________________/____________________/", "align=center", 1);
            strF += CreateHeader("«__»________20__г.", "align=right", 1);

            return strF;
        }

        #endregion
    }
}
