namespace PrivoVik
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpRequists = new System.Windows.Forms.TabPage();
            this.panelRequisits = new System.Windows.Forms.Panel();
            this.panelHead = new System.Windows.Forms.Panel();
            this.panelTypeOfFace = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cbFaceTypeJur = new PrivoVik.Form1.MyCheckBox();
            this.cbFaceTypeIndivid = new PrivoVik.Form1.MyCheckBox();
            this.cbFaceTypePhysic = new PrivoVik.Form1.MyCheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbFullCompanyName = new PrivoVik.Form1.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbShortCompanyName = new PrivoVik.Form1.MyTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.panelJurAddress = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbAddressJurIndex = new PrivoVik.Form1.MyMaskedTextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.tbAddressJurCity = new PrivoVik.Form1.MyTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.tbAddressJurRegion = new PrivoVik.Form1.MyTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.tbAddressJurDistrict = new PrivoVik.Form1.MyTextBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.tbAddressJurStreet = new PrivoVik.Form1.MyTextBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label28 = new System.Windows.Forms.Label();
            this.cbAddressPostMatch = new PrivoVik.Form1.MyCheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.tbAddressPostIndex = new PrivoVik.Form1.MyMaskedTextBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.tbAddressPostCity = new PrivoVik.Form1.MyTextBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.tbAddressPostRegion = new PrivoVik.Form1.MyTextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.tbAddressPostDistrict = new PrivoVik.Form1.MyTextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.tbAddressPostStreet = new PrivoVik.Form1.MyTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbAddressFactMatch = new PrivoVik.Form1.MyCheckBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.tbAddressFactIndex = new PrivoVik.Form1.MyMaskedTextBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.tbAddressFactCity = new PrivoVik.Form1.MyTextBox();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.tbAddressFactRegion = new PrivoVik.Form1.MyTextBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.tbAddressFactDistrict = new PrivoVik.Form1.MyTextBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.tbAddressFactStreet = new PrivoVik.Form1.MyTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.label35 = new System.Windows.Forms.Label();
            this.tbINN = new PrivoVik.Form1.MyMaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbKPP = new PrivoVik.Form1.MyMaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbOGRN = new PrivoVik.Form1.MyMaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbBank = new PrivoVik.Form1.MyTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbBIK = new PrivoVik.Form1.MyMaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbKCLC = new PrivoVik.Form1.MyMaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbPC = new PrivoVik.Form1.MyMaskedTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gbFSS = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFSSCode = new PrivoVik.Form1.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFSSNumber = new PrivoVik.Form1.MyTextBox();
            this.panelUserData = new System.Windows.Forms.Panel();
            this.panelBoss = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label43 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBossPosition = new PrivoVik.Form1.MyTextBox();
            this.tbBossShurname = new PrivoVik.Form1.MyTextBox();
            this.tbBossName = new PrivoVik.Form1.MyTextBox();
            this.tbBossLastname = new PrivoVik.Form1.MyTextBox();
            this.tbBossEmail = new PrivoVik.Form1.MyTextBox();
            this.tbBossMotivation = new PrivoVik.Form1.MyTextBox();
            this.cbContactBoss = new PrivoVik.Form1.MyCheckBox();
            this.cbFaceBossIsContact = new PrivoVik.Form1.MyCheckBox();
            this.panelContactFace = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.tbContactPosition = new PrivoVik.Form1.MyTextBox();
            this.tbContactShurname = new PrivoVik.Form1.MyTextBox();
            this.tbContactName = new PrivoVik.Form1.MyTextBox();
            this.tbContactLastname = new PrivoVik.Form1.MyTextBox();
            this.tbContactEmail = new PrivoVik.Form1.MyTextBox();
            this.tbContactPhone = new PrivoVik.Form1.MyTextBox();
            this.tbContactFax = new PrivoVik.Form1.MyTextBox();
            this.cbContactFace = new PrivoVik.Form1.MyCheckBox();
            this.panelBuyer = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tbOwnerPosition = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerShurname = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerName = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerLastname = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerEmail = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerPhone = new PrivoVik.Form1.MyTextBox();
            this.tbOwnerFax = new PrivoVik.Form1.MyTextBox();
            this.tbOrganisationSquad = new PrivoVik.Form1.MyTextBox();
            this.tbSNILS = new PrivoVik.Form1.MyMaskedTextBox();
            this.tbPasport = new PrivoVik.Form1.MyMaskedTextBox();
            this.tbPasportGived = new PrivoVik.Form1.MyTextBox();
            this.tbEnginerNumber = new PrivoVik.Form1.MyTextBox();
            this.tpServises = new System.Windows.Forms.TabPage();
            this.panelServices = new System.Windows.Forms.Panel();
            this.panelETP = new System.Windows.Forms.Panel();
            this.panelJurisdiction = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cbRulesAdmin = new PrivoVik.Form1.MyCheckBox();
            this.cbRulesAdvancedSpecialist = new PrivoVik.Form1.MyCheckBox();
            this.cbRulesSpecialistWithSign = new PrivoVik.Form1.MyCheckBox();
            this.gbETP = new System.Windows.Forms.GroupBox();
            this.panel85 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbETPOptimal = new PrivoVik.Form1.MyCheckBox();
            this.cbETPFederal = new PrivoVik.Form1.MyCheckBox();
            this.cbETPAssociation = new PrivoVik.Form1.MyCheckBox();
            this.cbETPB2B = new PrivoVik.Form1.MyCheckBox();
            this.cbETPuTender = new PrivoVik.Form1.MyCheckBox();
            this.cbEtpZakupki223 = new PrivoVik.Form1.MyCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbETPUniversal = new PrivoVik.Form1.MyCheckBox();
            this.cbETPSyberia = new PrivoVik.Form1.MyCheckBox();
            this.cbETPRefFZ = new PrivoVik.Form1.MyCheckBox();
            this.cbETPRefery = new PrivoVik.Form1.MyCheckBox();
            this.panelServisesGroups = new System.Windows.Forms.Panel();
            this.panelForSimple = new System.Windows.Forms.Panel();
            this.groupBoxFormat = new System.Windows.Forms.GroupBox();
            this.cbCryptoPro = new PrivoVik.Form1.MyCheckBox();
            this.groupBoxDopServices = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbeToken = new PrivoVik.Form1.MyCheckBox();
            this.cbCryptoarm = new PrivoVik.Form1.MyCheckBox();
            this.cbSettingWorkPlace = new PrivoVik.Form1.MyCheckBox();
            this.cbExpress = new PrivoVik.Form1.MyCheckBox();
            this.cbConsultation = new PrivoVik.Form1.MyCheckBox();
            this.groupBoxServices = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbSert = new PrivoVik.Form1.MyCheckBox();
            this.cbUl_sert = new PrivoVik.Form1.MyCheckBox();
            this.groupBoxAlians = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbSMEVFederation = new PrivoVik.Form1.MyCheckBox();
            this.cbSMEVTerritory = new PrivoVik.Form1.MyCheckBox();
            this.cbSMEVGos = new PrivoVik.Form1.MyCheckBox();
            this.cbSMEVLocal = new PrivoVik.Form1.MyCheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbTechsmev = new PrivoVik.Form1.MyCheckBox();
            this.cbIspsmev = new PrivoVik.Form1.MyCheckBox();
            this.groupBoxRelationSubject = new System.Windows.Forms.GroupBox();
            this.clbIDs = new PrivoVik.Form1.ColoredCheckedListBox();
            this.groupBoxServicesGoverment = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbQuality = new PrivoVik.Form1.MyCheckBox();
            this.cbEfrsfdul = new PrivoVik.Form1.MyCheckBox();
            this.cbGosPortFL = new PrivoVik.Form1.MyCheckBox();
            this.cbRosreestr = new PrivoVik.Form1.MyCheckBox();
            this.cbEfrsb = new PrivoVik.Form1.MyCheckBox();
            this.cbFSS = new PrivoVik.Form1.MyCheckBox();
            this.cbRAR = new PrivoVik.Form1.MyCheckBox();
            this.cbLicrar = new PrivoVik.Form1.MyCheckBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnCheckAndSave = new System.Windows.Forms.Button();
            this.btnLoadXml = new System.Windows.Forms.Button();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tpRequists.SuspendLayout();
            this.panelRequisits.SuspendLayout();
            this.panelHead.SuspendLayout();
            this.panelTypeOfFace.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.panelJurAddress.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbFSS.SuspendLayout();
            this.panelUserData.SuspendLayout();
            this.panelBoss.SuspendLayout();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelContactFace.SuspendLayout();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panelBuyer.SuspendLayout();
            this.panel61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tpServises.SuspendLayout();
            this.panelServices.SuspendLayout();
            this.panelETP.SuspendLayout();
            this.panelJurisdiction.SuspendLayout();
            this.panel16.SuspendLayout();
            this.gbETP.SuspendLayout();
            this.panel85.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelServisesGroups.SuspendLayout();
            this.panelForSimple.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            this.groupBoxDopServices.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxServices.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxAlians.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxRelationSubject.SuspendLayout();
            this.groupBoxServicesGoverment.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRequists);
            this.tabControl1.Controls.Add(this.tpServises);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1100, 822);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpRequists
            // 
            this.tpRequists.Controls.Add(this.panelRequisits);
            this.tpRequists.Location = new System.Drawing.Point(4, 22);
            this.tpRequists.Name = "tpRequists";
            this.tpRequists.Padding = new System.Windows.Forms.Padding(3);
            this.tpRequists.Size = new System.Drawing.Size(1092, 796);
            this.tpRequists.TabIndex = 0;
            this.tpRequists.Text = "Реквизиты";
            this.tpRequists.UseVisualStyleBackColor = true;
            // 
            // panelRequisits
            // 
            this.panelRequisits.AutoScroll = true;
            this.panelRequisits.Controls.Add(this.panelHead);
            this.panelRequisits.Controls.Add(this.panel6);
            this.panelRequisits.Controls.Add(this.panel8);
            this.panelRequisits.Controls.Add(this.panel4);
            this.panelRequisits.Controls.Add(this.panelUserData);
            this.panelRequisits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRequisits.Location = new System.Drawing.Point(3, 3);
            this.panelRequisits.Name = "panelRequisits";
            this.panelRequisits.Size = new System.Drawing.Size(1086, 790);
            this.panelRequisits.TabIndex = 0;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.panelTypeOfFace);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1060, 36);
            this.panelHead.TabIndex = 0;
            // 
            // panelTypeOfFace
            // 
            this.panelTypeOfFace.Controls.Add(this.panel11);
            this.panelTypeOfFace.Controls.Add(this.cbFaceTypeJur);
            this.panelTypeOfFace.Controls.Add(this.cbFaceTypeIndivid);
            this.panelTypeOfFace.Controls.Add(this.cbFaceTypePhysic);
            this.panelTypeOfFace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTypeOfFace.Location = new System.Drawing.Point(0, 0);
            this.panelTypeOfFace.Name = "panelTypeOfFace";
            this.panelTypeOfFace.Size = new System.Drawing.Size(1060, 36);
            this.panelTypeOfFace.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label10);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(160, 36);
            this.panel11.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(8, 10);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "Тип участника:";
            // 
            // cbFaceTypeJur
            // 
            this.cbFaceTypeJur.AutoSize = true;
            this.cbFaceTypeJur.Location = new System.Drawing.Point(170, 9);
            this.cbFaceTypeJur.Name = "cbFaceTypeJur";
            this.cbFaceTypeJur.TabIndex = 1;
            this.cbFaceTypeJur.Text = "Юридическое лицо";
            this.cbFaceTypeJur.UseVisualStyleBackColor = true;
            this.cbFaceTypeJur.CheckedChanged += new System.EventHandler(this.cbFaceTypeJur_CheckedChanged);
            // 
            // cbFaceTypeIndivid
            // 
            this.cbFaceTypeIndivid.AutoSize = true;
            this.cbFaceTypeIndivid.Location = new System.Drawing.Point(340, 9);
            this.cbFaceTypeIndivid.Name = "cbFaceTypeIndivid";
            this.cbFaceTypeIndivid.TabIndex = 2;
            this.cbFaceTypeIndivid.Text = "Индивидуальный предприниматель";
            this.cbFaceTypeIndivid.UseVisualStyleBackColor = true;
            this.cbFaceTypeIndivid.CheckedChanged += new System.EventHandler(this.cbFaceTypeIndivid_CheckedChanged);
            // 
            // cbFaceTypePhysic
            // 
            this.cbFaceTypePhysic.AutoSize = true;
            this.cbFaceTypePhysic.Location = new System.Drawing.Point(600, 9);
            this.cbFaceTypePhysic.Name = "cbFaceTypePhysic";
            this.cbFaceTypePhysic.TabIndex = 3;
            this.cbFaceTypePhysic.Text = "Физическое лицо";
            this.cbFaceTypePhysic.UseVisualStyleBackColor = true;
            this.cbFaceTypePhysic.CheckedChanged += new System.EventHandler(this.cbFaceTypePhysic_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel17);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.tbFullCompanyName);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.tbShortCompanyName);
            this.panel6.Location = new System.Drawing.Point(0, 36);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1060, 84);
            this.panel6.TabIndex = 1;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label14);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1060, 22);
            this.panel17.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(6, 4);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "Наименование организации";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 31);
            this.label15.Name = "label15";
            this.label15.TabIndex = 1;
            this.label15.Text = "Полное наименование:";
            // 
            // tbFullCompanyName
            // 
            this.tbFullCompanyName.Location = new System.Drawing.Point(170, 28);
            this.tbFullCompanyName.Name = "tbFullCompanyName";
            this.tbFullCompanyName.Size = new System.Drawing.Size(870, 20);
            this.tbFullCompanyName.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 57);
            this.label16.Name = "label16";
            this.label16.TabIndex = 3;
            this.label16.Text = "Краткое наименование:";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // tbShortCompanyName
            // 
            this.tbShortCompanyName.Location = new System.Drawing.Point(170, 54);
            this.tbShortCompanyName.Name = "tbShortCompanyName";
            this.tbShortCompanyName.Size = new System.Drawing.Size(870, 20);
            this.tbShortCompanyName.TabIndex = 4;
            this.tbShortCompanyName.TextChanged += new System.EventHandler(this.tbShortCompanyName_TextChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.splitContainer6);
            this.panel8.Location = new System.Drawing.Point(0, 120);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1060, 200);
            this.panel8.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(8, 4);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Адреса";
            // 
            // splitContainer6
            // 
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.Location = new System.Drawing.Point(0, 22);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.panelJurAddress);
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.Size = new System.Drawing.Size(1060, 178);
            this.splitContainer6.SplitterDistance = 350;
            this.splitContainer6.TabIndex = 1;
            // 
            // panelJurAddress
            // 
            this.panelJurAddress.Controls.Add(this.label17);
            this.panelJurAddress.Controls.Add(this.label18);
            this.panelJurAddress.Controls.Add(this.tbAddressJurIndex);
            this.panelJurAddress.Controls.Add(this.panel19);
            this.panelJurAddress.Controls.Add(this.panel20);
            this.panelJurAddress.Controls.Add(this.panel21);
            this.panelJurAddress.Controls.Add(this.panel22);
            this.panelJurAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJurAddress.Location = new System.Drawing.Point(0, 0);
            this.panelJurAddress.Name = "panelJurAddress";
            this.panelJurAddress.Size = new System.Drawing.Size(350, 178);
            this.panelJurAddress.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(6, 4);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "Юридический адрес";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 47);
            this.label18.Name = "label18";
            this.label18.TabIndex = 1;
            this.label18.Text = "Индекс:";
            // 
            // tbAddressJurIndex
            // 
            this.tbAddressJurIndex.Location = new System.Drawing.Point(95, 44);
            this.tbAddressJurIndex.Mask = "000000";
            this.tbAddressJurIndex.Name = "tbAddressJurIndex";
            this.tbAddressJurIndex.Size = new System.Drawing.Size(100, 20);
            this.tbAddressJurIndex.TabIndex = 2;
            this.tbAddressJurIndex.TextChanged += new System.EventHandler(this.tbAddressJurIndex_TextChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label19);
            this.panel19.Controls.Add(this.tbAddressJurCity);
            this.panel19.Location = new System.Drawing.Point(0, 70);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(345, 26);
            this.panel19.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Нас. пункт:";
            // 
            // tbAddressJurCity
            // 
            this.tbAddressJurCity.Location = new System.Drawing.Point(92, 3);
            this.tbAddressJurCity.Name = "tbAddressJurCity";
            this.tbAddressJurCity.Size = new System.Drawing.Size(240, 20);
            this.tbAddressJurCity.TabIndex = 1;
            this.tbAddressJurCity.TextChanged += new System.EventHandler(this.tbAddressJurCity_TextChanged);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label21);
            this.panel20.Controls.Add(this.tbAddressJurRegion);
            this.panel20.Location = new System.Drawing.Point(0, 96);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(345, 26);
            this.panel20.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 6);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Text = "Область:";
            // 
            // tbAddressJurRegion
            // 
            this.tbAddressJurRegion.Location = new System.Drawing.Point(92, 3);
            this.tbAddressJurRegion.Name = "tbAddressJurRegion";
            this.tbAddressJurRegion.Size = new System.Drawing.Size(240, 20);
            this.tbAddressJurRegion.TabIndex = 1;
            this.tbAddressJurRegion.TextChanged += new System.EventHandler(this.tbAddressJurRegion_TextChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label20);
            this.panel21.Controls.Add(this.tbAddressJurDistrict);
            this.panel21.Location = new System.Drawing.Point(0, 122);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(345, 26);
            this.panel21.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 6);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Text = "Район:";
            // 
            // tbAddressJurDistrict
            // 
            this.tbAddressJurDistrict.Location = new System.Drawing.Point(92, 3);
            this.tbAddressJurDistrict.Name = "tbAddressJurDistrict";
            this.tbAddressJurDistrict.Size = new System.Drawing.Size(240, 20);
            this.tbAddressJurDistrict.TabIndex = 1;
            this.tbAddressJurDistrict.TextChanged += new System.EventHandler(this.tbAddressJurDistrict_TextChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label22);
            this.panel22.Controls.Add(this.tbAddressJurStreet);
            this.panel22.Location = new System.Drawing.Point(0, 148);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(345, 26);
            this.panel22.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "Улица, дом:";
            // 
            // tbAddressJurStreet
            // 
            this.tbAddressJurStreet.Location = new System.Drawing.Point(92, 3);
            this.tbAddressJurStreet.Name = "tbAddressJurStreet";
            this.tbAddressJurStreet.Size = new System.Drawing.Size(240, 20);
            this.tbAddressJurStreet.TabIndex = 1;
            this.tbAddressJurStreet.TextChanged += new System.EventHandler(this.tbAddressJurStreet_TextChanged);
            // 
            // splitContainer7
            // 
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.label28);
            this.splitContainer7.Panel1.Controls.Add(this.cbAddressPostMatch);
            this.splitContainer7.Panel1.Controls.Add(this.panel12);
            this.splitContainer7.Panel2.Controls.Add(this.label34);
            this.splitContainer7.Panel2.Controls.Add(this.cbAddressFactMatch);
            this.splitContainer7.Panel2.Controls.Add(this.panel29);
            this.splitContainer7.Size = new System.Drawing.Size(706, 178);
            this.splitContainer7.SplitterDistance = 350;
            this.splitContainer7.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(6, 4);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Почтовый адрес";
            // 
            // cbAddressPostMatch
            // 
            this.cbAddressPostMatch.AutoSize = true;
            this.cbAddressPostMatch.Location = new System.Drawing.Point(9, 21);
            this.cbAddressPostMatch.Name = "cbAddressPostMatch";
            this.cbAddressPostMatch.TabIndex = 1;
            this.cbAddressPostMatch.Text = "Совпадает с юридическим адресом";
            this.cbAddressPostMatch.UseVisualStyleBackColor = true;
            this.cbAddressPostMatch.CheckedChanged += new System.EventHandler(this.cbAddressPostMatch_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label27);
            this.panel12.Controls.Add(this.tbAddressPostIndex);
            this.panel12.Controls.Add(this.panel26);
            this.panel12.Controls.Add(this.panel25);
            this.panel12.Controls.Add(this.panel24);
            this.panel12.Controls.Add(this.panel23);
            this.panel12.Location = new System.Drawing.Point(0, 44);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(345, 130);
            this.panel12.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 3);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "Индекс:";
            // 
            // tbAddressPostIndex
            // 
            this.tbAddressPostIndex.Location = new System.Drawing.Point(95, 0);
            this.tbAddressPostIndex.Mask = "000000";
            this.tbAddressPostIndex.Name = "tbAddressPostIndex";
            this.tbAddressPostIndex.Size = new System.Drawing.Size(100, 20);
            this.tbAddressPostIndex.TabIndex = 1;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label26);
            this.panel26.Controls.Add(this.tbAddressPostCity);
            this.panel26.Location = new System.Drawing.Point(0, 26);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(345, 26);
            this.panel26.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 6);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Нас. пункт:";
            // 
            // tbAddressPostCity
            // 
            this.tbAddressPostCity.Location = new System.Drawing.Point(92, 3);
            this.tbAddressPostCity.Name = "tbAddressPostCity";
            this.tbAddressPostCity.Size = new System.Drawing.Size(240, 20);
            this.tbAddressPostCity.TabIndex = 1;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label25);
            this.panel25.Controls.Add(this.tbAddressPostRegion);
            this.panel25.Location = new System.Drawing.Point(0, 52);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(345, 26);
            this.panel25.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 6);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "Область:";
            // 
            // tbAddressPostRegion
            // 
            this.tbAddressPostRegion.Location = new System.Drawing.Point(92, 3);
            this.tbAddressPostRegion.Name = "tbAddressPostRegion";
            this.tbAddressPostRegion.Size = new System.Drawing.Size(240, 20);
            this.tbAddressPostRegion.TabIndex = 1;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label24);
            this.panel24.Controls.Add(this.tbAddressPostDistrict);
            this.panel24.Location = new System.Drawing.Point(0, 78);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(345, 26);
            this.panel24.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 6);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "Район:";
            // 
            // tbAddressPostDistrict
            // 
            this.tbAddressPostDistrict.Location = new System.Drawing.Point(92, 3);
            this.tbAddressPostDistrict.Name = "tbAddressPostDistrict";
            this.tbAddressPostDistrict.Size = new System.Drawing.Size(240, 20);
            this.tbAddressPostDistrict.TabIndex = 1;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label23);
            this.panel23.Controls.Add(this.tbAddressPostStreet);
            this.panel23.Location = new System.Drawing.Point(0, 104);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(345, 26);
            this.panel23.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "Улица, дом:";
            // 
            // tbAddressPostStreet
            // 
            this.tbAddressPostStreet.Location = new System.Drawing.Point(92, 3);
            this.tbAddressPostStreet.Name = "tbAddressPostStreet";
            this.tbAddressPostStreet.Size = new System.Drawing.Size(240, 20);
            this.tbAddressPostStreet.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label34.Location = new System.Drawing.Point(6, 4);
            this.label34.Name = "label34";
            this.label34.TabIndex = 0;
            this.label34.Text = "Фактический адрес (адрес установки ПО)";
            // 
            // cbAddressFactMatch
            // 
            this.cbAddressFactMatch.AutoSize = true;
            this.cbAddressFactMatch.Location = new System.Drawing.Point(9, 21);
            this.cbAddressFactMatch.Name = "cbAddressFactMatch";
            this.cbAddressFactMatch.TabIndex = 1;
            this.cbAddressFactMatch.Text = "Совпадает с юридическим адресом";
            this.cbAddressFactMatch.UseVisualStyleBackColor = true;
            this.cbAddressFactMatch.CheckedChanged += new System.EventHandler(this.cbAddressFactMatch_CheckedChanged);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label33);
            this.panel29.Controls.Add(this.tbAddressFactIndex);
            this.panel29.Controls.Add(this.panel33);
            this.panel29.Controls.Add(this.panel32);
            this.panel29.Controls.Add(this.panel31);
            this.panel29.Controls.Add(this.panel30);
            this.panel29.Location = new System.Drawing.Point(0, 44);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(345, 130);
            this.panel29.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 3);
            this.label33.Name = "label33";
            this.label33.TabIndex = 0;
            this.label33.Text = "Индекс:";
            // 
            // tbAddressFactIndex
            // 
            this.tbAddressFactIndex.Location = new System.Drawing.Point(95, 0);
            this.tbAddressFactIndex.Mask = "000000";
            this.tbAddressFactIndex.Name = "tbAddressFactIndex";
            this.tbAddressFactIndex.Size = new System.Drawing.Size(100, 20);
            this.tbAddressFactIndex.TabIndex = 1;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label32);
            this.panel33.Controls.Add(this.tbAddressFactCity);
            this.panel33.Location = new System.Drawing.Point(0, 26);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(345, 26);
            this.panel33.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 6);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Нас. пункт:";
            // 
            // tbAddressFactCity
            // 
            this.tbAddressFactCity.Location = new System.Drawing.Point(92, 3);
            this.tbAddressFactCity.Name = "tbAddressFactCity";
            this.tbAddressFactCity.Size = new System.Drawing.Size(240, 20);
            this.tbAddressFactCity.TabIndex = 1;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label31);
            this.panel32.Controls.Add(this.tbAddressFactRegion);
            this.panel32.Location = new System.Drawing.Point(0, 52);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(345, 26);
            this.panel32.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 6);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "Область:";
            // 
            // tbAddressFactRegion
            // 
            this.tbAddressFactRegion.Location = new System.Drawing.Point(92, 3);
            this.tbAddressFactRegion.Name = "tbAddressFactRegion";
            this.tbAddressFactRegion.Size = new System.Drawing.Size(240, 20);
            this.tbAddressFactRegion.TabIndex = 1;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label30);
            this.panel31.Controls.Add(this.tbAddressFactDistrict);
            this.panel31.Location = new System.Drawing.Point(0, 78);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(345, 26);
            this.panel31.TabIndex = 4;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 6);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "Район:";
            // 
            // tbAddressFactDistrict
            // 
            this.tbAddressFactDistrict.Location = new System.Drawing.Point(92, 3);
            this.tbAddressFactDistrict.Name = "tbAddressFactDistrict";
            this.tbAddressFactDistrict.Size = new System.Drawing.Size(240, 20);
            this.tbAddressFactDistrict.TabIndex = 1;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label29);
            this.panel30.Controls.Add(this.tbAddressFactStreet);
            this.panel30.Location = new System.Drawing.Point(0, 104);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(345, 26);
            this.panel30.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 6);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Улица, дом:";
            // 
            // tbAddressFactStreet
            // 
            this.tbAddressFactStreet.Location = new System.Drawing.Point(92, 3);
            this.tbAddressFactStreet.Name = "tbAddressFactStreet";
            this.tbAddressFactStreet.Size = new System.Drawing.Size(240, 20);
            this.tbAddressFactStreet.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.splitContainer5);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Location = new System.Drawing.Point(0, 320);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1060, 128);
            this.panel4.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(8, 4);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Реквизиты";
            // 
            // splitContainer5
            // 
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Location = new System.Drawing.Point(0, 22);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.label35);
            this.splitContainer5.Panel1.Controls.Add(this.tbINN);
            this.splitContainer5.Panel1.Controls.Add(this.label36);
            this.splitContainer5.Panel1.Controls.Add(this.tbKPP);
            this.splitContainer5.Panel1.Controls.Add(this.label41);
            this.splitContainer5.Panel1.Controls.Add(this.tbOGRN);
            this.splitContainer5.Panel2.Controls.Add(this.label39);
            this.splitContainer5.Panel2.Controls.Add(this.tbBank);
            this.splitContainer5.Panel2.Controls.Add(this.label40);
            this.splitContainer5.Panel2.Controls.Add(this.tbBIK);
            this.splitContainer5.Panel2.Controls.Add(this.label37);
            this.splitContainer5.Panel2.Controls.Add(this.tbKCLC);
            this.splitContainer5.Panel2.Controls.Add(this.label38);
            this.splitContainer5.Panel2.Controls.Add(this.tbPC);
            this.splitContainer5.Size = new System.Drawing.Size(700, 106);
            this.splitContainer5.SplitterDistance = 350;
            this.splitContainer5.TabIndex = 1;
            this.splitContainer5.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer5_SplitterMoved);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 6);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "ИНН:";
            // 
            // tbINN
            // 
            this.tbINN.Location = new System.Drawing.Point(95, 3);
            this.tbINN.Mask = "0000000000";
            this.tbINN.Name = "tbINN";
            this.tbINN.Size = new System.Drawing.Size(240, 20);
            this.tbINN.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 32);
            this.label36.Name = "label36";
            this.label36.TabIndex = 2;
            this.label36.Text = "КПП:";
            // 
            // tbKPP
            // 
            this.tbKPP.Location = new System.Drawing.Point(95, 29);
            this.tbKPP.Mask = "000000000";
            this.tbKPP.Name = "tbKPP";
            this.tbKPP.Size = new System.Drawing.Size(240, 20);
            this.tbKPP.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 58);
            this.label41.Name = "label41";
            this.label41.TabIndex = 4;
            this.label41.Text = "ОГРН/ОГРНИП:";
            // 
            // tbOGRN
            // 
            this.tbOGRN.Location = new System.Drawing.Point(95, 55);
            this.tbOGRN.Mask = "0000000000000";
            this.tbOGRN.Name = "tbOGRN";
            this.tbOGRN.Size = new System.Drawing.Size(240, 20);
            this.tbOGRN.TabIndex = 5;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 6);
            this.label39.Name = "label39";
            this.label39.TabIndex = 0;
            this.label39.Text = "Банк:";
            // 
            // tbBank
            // 
            this.tbBank.Location = new System.Drawing.Point(95, 3);
            this.tbBank.Name = "tbBank";
            this.tbBank.Size = new System.Drawing.Size(240, 20);
            this.tbBank.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 32);
            this.label40.Name = "label40";
            this.label40.TabIndex = 2;
            this.label40.Text = "БИК:";
            // 
            // tbBIK
            // 
            this.tbBIK.Location = new System.Drawing.Point(95, 29);
            this.tbBIK.Mask = "000000000";
            this.tbBIK.Name = "tbBIK";
            this.tbBIK.Size = new System.Drawing.Size(240, 20);
            this.tbBIK.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 58);
            this.label37.Name = "label37";
            this.label37.TabIndex = 4;
            this.label37.Text = "К/С (Л/С):";
            // 
            // tbKCLC
            // 
            this.tbKCLC.Location = new System.Drawing.Point(95, 55);
            this.tbKCLC.Mask = "00000000000000000000";
            this.tbKCLC.Name = "tbKCLC";
            this.tbKCLC.Size = new System.Drawing.Size(240, 20);
            this.tbKCLC.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 84);
            this.label38.Name = "label38";
            this.label38.TabIndex = 6;
            this.label38.Text = "Р/С:";
            // 
            // tbPC
            // 
            this.tbPC.Location = new System.Drawing.Point(95, 81);
            this.tbPC.Mask = "00000000000000000000";
            this.tbPC.Name = "tbPC";
            this.tbPC.Size = new System.Drawing.Size(240, 20);
            this.tbPC.TabIndex = 7;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gbFSS);
            this.panel7.Location = new System.Drawing.Point(705, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(350, 106);
            this.panel7.TabIndex = 2;
            // 
            // gbFSS
            // 
            this.gbFSS.Controls.Add(this.label6);
            this.gbFSS.Controls.Add(this.tbFSSCode);
            this.gbFSS.Controls.Add(this.label7);
            this.gbFSS.Controls.Add(this.tbFSSNumber);
            this.gbFSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFSS.Location = new System.Drawing.Point(0, 0);
            this.gbFSS.Name = "gbFSS";
            this.gbFSS.Size = new System.Drawing.Size(350, 106);
            this.gbFSS.TabIndex = 0;
            this.gbFSS.Text = "Социальное страхование (ФСС)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 25);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Код подразделения ФСС:";
            // 
            // tbFSSCode
            // 
            this.tbFSSCode.Location = new System.Drawing.Point(170, 22);
            this.tbFSSCode.Name = "tbFSSCode";
            this.tbFSSCode.Size = new System.Drawing.Size(170, 20);
            this.tbFSSCode.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 51);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Рег. номер в ФСС:";
            // 
            // tbFSSNumber
            // 
            this.tbFSSNumber.Location = new System.Drawing.Point(170, 48);
            this.tbFSSNumber.Name = "tbFSSNumber";
            this.tbFSSNumber.Size = new System.Drawing.Size(170, 20);
            this.tbFSSNumber.TabIndex = 3;
            // 
            // panelUserData
            // 
            this.panelUserData.Controls.Add(this.panelBoss);
            this.panelUserData.Controls.Add(this.panelContactFace);
            this.panelUserData.Controls.Add(this.panelBuyer);
            this.panelUserData.Location = new System.Drawing.Point(0, 448);
            this.panelUserData.Name = "panelUserData";
            this.panelUserData.Size = new System.Drawing.Size(1060, 350);
            this.panelUserData.TabIndex = 4;
            // 
            // panelBoss
            // 
            this.panelBoss.Controls.Add(this.panel35);
            this.panelBoss.Controls.Add(this.splitContainer1);
            this.panelBoss.Controls.Add(this.cbContactBoss);
            this.panelBoss.Controls.Add(this.cbFaceBossIsContact);
            this.panelBoss.Location = new System.Drawing.Point(0, 0);
            this.panelBoss.Name = "panelBoss";
            this.panelBoss.Size = new System.Drawing.Size(350, 350);
            this.panelBoss.TabIndex = 0;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label42);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(0, 0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(350, 22);
            this.panel35.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(6, 4);
            this.label42.Name = "label42";
            this.label42.TabIndex = 0;
            this.label42.Text = "Руководитель организации";
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.label43);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossPosition);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossShurname);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossName);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossLastname);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossEmail);
            this.splitContainer1.Panel2.Controls.Add(this.tbBossMotivation);
            this.splitContainer1.Size = new System.Drawing.Size(348, 162);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 6);
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            this.label43.Text = "Должность:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 32);
            this.label4.Name = "label4";
            this.label4.TabIndex = 1;
            this.label4.Text = "Фамилия:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 58);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "Имя:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 84);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "Отчество:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 110);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "E-mail:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 136);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Действует на основании:";
            // 
            // tbBossPosition
            // 
            this.tbBossPosition.Location = new System.Drawing.Point(3, 3);
            this.tbBossPosition.Name = "tbBossPosition";
            this.tbBossPosition.Size = new System.Drawing.Size(175, 20);
            this.tbBossPosition.TabIndex = 0;
            this.tbBossPosition.TextChanged += new System.EventHandler(this.tbBossPosition_TextChanged);
            // 
            // tbBossShurname
            // 
            this.tbBossShurname.Location = new System.Drawing.Point(3, 29);
            this.tbBossShurname.Name = "tbBossShurname";
            this.tbBossShurname.Size = new System.Drawing.Size(175, 20);
            this.tbBossShurname.TabIndex = 1;
            this.tbBossShurname.TextChanged += new System.EventHandler(this.tbBossShurname_TextChanged);
            // 
            // tbBossName
            // 
            this.tbBossName.Location = new System.Drawing.Point(3, 55);
            this.tbBossName.Name = "tbBossName";
            this.tbBossName.Size = new System.Drawing.Size(175, 20);
            this.tbBossName.TabIndex = 2;
            this.tbBossName.TextChanged += new System.EventHandler(this.tbBossName_TextChanged);
            // 
            // tbBossLastname
            // 
            this.tbBossLastname.Location = new System.Drawing.Point(3, 81);
            this.tbBossLastname.Name = "tbBossLastname";
            this.tbBossLastname.Size = new System.Drawing.Size(175, 20);
            this.tbBossLastname.TabIndex = 3;
            this.tbBossLastname.TextChanged += new System.EventHandler(this.tbBossLastname_TextChanged);
            // 
            // tbBossEmail
            // 
            this.tbBossEmail.Location = new System.Drawing.Point(3, 107);
            this.tbBossEmail.Name = "tbBossEmail";
            this.tbBossEmail.Size = new System.Drawing.Size(175, 20);
            this.tbBossEmail.TabIndex = 4;
            this.tbBossEmail.TextChanged += new System.EventHandler(this.tbBossEmail_TextChanged);
            // 
            // tbBossMotivation
            // 
            this.tbBossMotivation.Location = new System.Drawing.Point(3, 133);
            this.tbBossMotivation.Name = "tbBossMotivation";
            this.tbBossMotivation.Size = new System.Drawing.Size(175, 20);
            this.tbBossMotivation.TabIndex = 5;
            // 
            // cbContactBoss
            // 
            this.cbContactBoss.AutoSize = true;
            this.cbContactBoss.Location = new System.Drawing.Point(6, 192);
            this.cbContactBoss.Name = "cbContactBoss";
            this.cbContactBoss.TabIndex = 2;
            this.cbContactBoss.Text = "Руководитель — владелец сертификата";
            this.cbContactBoss.UseVisualStyleBackColor = true;
            this.cbContactBoss.CheckedChanged += new System.EventHandler(this.cbContactBoss_CheckedChanged);
            // 
            // cbFaceBossIsContact
            // 
            this.cbFaceBossIsContact.AutoSize = true;
            this.cbFaceBossIsContact.Location = new System.Drawing.Point(6, 215);
            this.cbFaceBossIsContact.Name = "cbFaceBossIsContact";
            this.cbFaceBossIsContact.TabIndex = 3;
            this.cbFaceBossIsContact.Text = "Руководитель — контактное лицо";
            this.cbFaceBossIsContact.UseVisualStyleBackColor = true;
            this.cbFaceBossIsContact.CheckedChanged += new System.EventHandler(this.cbFaceBossIsContact_CheckedChanged);
            // 
            // panelContactFace
            // 
            this.panelContactFace.Controls.Add(this.panel52);
            this.panelContactFace.Controls.Add(this.splitContainer3);
            this.panelContactFace.Controls.Add(this.cbContactFace);
            this.panelContactFace.Location = new System.Drawing.Point(353, 0);
            this.panelContactFace.Name = "panelContactFace";
            this.panelContactFace.Size = new System.Drawing.Size(350, 350);
            this.panelContactFace.TabIndex = 1;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.label45);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel52.Location = new System.Drawing.Point(0, 0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(350, 22);
            this.panel52.TabIndex = 0;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label45.Location = new System.Drawing.Point(6, 4);
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            this.label45.Text = "Контактное лицо";
            // 
            // splitContainer3
            // 
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 24);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.label69);
            this.splitContainer3.Panel1.Controls.Add(this.label68);
            this.splitContainer3.Panel1.Controls.Add(this.label67);
            this.splitContainer3.Panel1.Controls.Add(this.label70);
            this.splitContainer3.Panel1.Controls.Add(this.label71);
            this.splitContainer3.Panel1.Controls.Add(this.label72);
            this.splitContainer3.Panel1.Controls.Add(this.label73);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactPosition);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactShurname);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactName);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactLastname);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactEmail);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactPhone);
            this.splitContainer3.Panel2.Controls.Add(this.tbContactFax);
            this.splitContainer3.Size = new System.Drawing.Size(348, 188);
            this.splitContainer3.SplitterDistance = 140;
            this.splitContainer3.TabIndex = 1;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(3, 6);
            this.label69.Name = "label69";
            this.label69.TabIndex = 0;
            this.label69.Text = "Должность:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(3, 32);
            this.label68.Name = "label68";
            this.label68.TabIndex = 1;
            this.label68.Text = "Фамилия:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(3, 58);
            this.label67.Name = "label67";
            this.label67.TabIndex = 2;
            this.label67.Text = "Имя:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(3, 84);
            this.label70.Name = "label70";
            this.label70.TabIndex = 3;
            this.label70.Text = "Отчество:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(3, 110);
            this.label71.Name = "label71";
            this.label71.TabIndex = 4;
            this.label71.Text = "E-mail:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 136);
            this.label72.Name = "label72";
            this.label72.TabIndex = 5;
            this.label72.Text = "Телефон:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 162);
            this.label73.Name = "label73";
            this.label73.TabIndex = 6;
            this.label73.Text = "Факс:";
            // 
            // tbContactPosition
            // 
            this.tbContactPosition.Location = new System.Drawing.Point(3, 3);
            this.tbContactPosition.Name = "tbContactPosition";
            this.tbContactPosition.Size = new System.Drawing.Size(195, 20);
            this.tbContactPosition.TabIndex = 0;
            this.tbContactPosition.TextChanged += new System.EventHandler(this.tbContactPosition_TextChanged);
            // 
            // tbContactShurname
            // 
            this.tbContactShurname.Location = new System.Drawing.Point(3, 29);
            this.tbContactShurname.Name = "tbContactShurname";
            this.tbContactShurname.Size = new System.Drawing.Size(195, 20);
            this.tbContactShurname.TabIndex = 1;
            this.tbContactShurname.TextChanged += new System.EventHandler(this.tbContactShurname_TextChanged);
            // 
            // tbContactName
            // 
            this.tbContactName.Location = new System.Drawing.Point(3, 55);
            this.tbContactName.Name = "tbContactName";
            this.tbContactName.Size = new System.Drawing.Size(195, 20);
            this.tbContactName.TabIndex = 2;
            this.tbContactName.TextChanged += new System.EventHandler(this.tbContactName_TextChanged);
            // 
            // tbContactLastname
            // 
            this.tbContactLastname.Location = new System.Drawing.Point(3, 81);
            this.tbContactLastname.Name = "tbContactLastname";
            this.tbContactLastname.Size = new System.Drawing.Size(195, 20);
            this.tbContactLastname.TabIndex = 3;
            this.tbContactLastname.TextChanged += new System.EventHandler(this.tbContactLastname_TextChanged);
            // 
            // tbContactEmail
            // 
            this.tbContactEmail.Location = new System.Drawing.Point(3, 107);
            this.tbContactEmail.Name = "tbContactEmail";
            this.tbContactEmail.Size = new System.Drawing.Size(195, 20);
            this.tbContactEmail.TabIndex = 4;
            this.tbContactEmail.TextChanged += new System.EventHandler(this.tbContactEmail_TextChanged);
            // 
            // tbContactPhone
            // 
            this.tbContactPhone.Location = new System.Drawing.Point(3, 133);
            this.tbContactPhone.Name = "tbContactPhone";
            this.tbContactPhone.Size = new System.Drawing.Size(195, 20);
            this.tbContactPhone.TabIndex = 5;
            this.tbContactPhone.TextChanged += new System.EventHandler(this.tbContactPhone_TextChanged);
            // 
            // tbContactFax
            // 
            this.tbContactFax.Location = new System.Drawing.Point(3, 159);
            this.tbContactFax.Name = "tbContactFax";
            this.tbContactFax.Size = new System.Drawing.Size(195, 20);
            this.tbContactFax.TabIndex = 6;
            this.tbContactFax.TextChanged += new System.EventHandler(this.tbContactFax_TextChanged);
            // 
            // cbContactFace
            // 
            this.cbContactFace.AutoSize = true;
            this.cbContactFace.Location = new System.Drawing.Point(6, 218);
            this.cbContactFace.Name = "cbContactFace";
            this.cbContactFace.TabIndex = 2;
            this.cbContactFace.Text = "Контактное лицо — владелец сертификата";
            this.cbContactFace.UseVisualStyleBackColor = true;
            this.cbContactFace.CheckedChanged += new System.EventHandler(this.cbContactFace_CheckedChanged);
            // 
            // panelBuyer
            // 
            this.panelBuyer.Controls.Add(this.panel61);
            this.panelBuyer.Controls.Add(this.splitContainer2);
            this.panelBuyer.Location = new System.Drawing.Point(706, 0);
            this.panelBuyer.Name = "panelBuyer";
            this.panelBuyer.Size = new System.Drawing.Size(350, 350);
            this.panelBuyer.TabIndex = 2;
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label47);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel61.Location = new System.Drawing.Point(0, 0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(350, 22);
            this.panel61.TabIndex = 0;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(6, 4);
            this.label47.Name = "label47";
            this.label47.TabIndex = 0;
            this.label47.Text = "Владелец сертификата";
            // 
            // splitContainer2
            // 
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 24);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.label61);
            this.splitContainer2.Panel1.Controls.Add(this.label60);
            this.splitContainer2.Panel1.Controls.Add(this.label44);
            this.splitContainer2.Panel1.Controls.Add(this.label65);
            this.splitContainer2.Panel1.Controls.Add(this.label66);
            this.splitContainer2.Panel1.Controls.Add(this.label63);
            this.splitContainer2.Panel1.Controls.Add(this.label62);
            this.splitContainer2.Panel1.Controls.Add(this.label59);
            this.splitContainer2.Panel1.Controls.Add(this.label58);
            this.splitContainer2.Panel1.Controls.Add(this.label57);
            this.splitContainer2.Panel1.Controls.Add(this.label56);
            this.splitContainer2.Panel1.Controls.Add(this.label54);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerPosition);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerShurname);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerName);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerLastname);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerEmail);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerFax);
            this.splitContainer2.Panel2.Controls.Add(this.tbOrganisationSquad);
            this.splitContainer2.Panel2.Controls.Add(this.tbSNILS);
            this.splitContainer2.Panel2.Controls.Add(this.tbPasport);
            this.splitContainer2.Panel2.Controls.Add(this.tbPasportGived);
            this.splitContainer2.Panel2.Controls.Add(this.tbEnginerNumber);
            this.splitContainer2.Size = new System.Drawing.Size(348, 318);
            this.splitContainer2.SplitterDistance = 160;
            this.splitContainer2.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 6);
            this.label61.Name = "label61";
            this.label61.TabIndex = 0;
            this.label61.Text = "Должность:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(3, 32);
            this.label60.Name = "label60";
            this.label60.TabIndex = 1;
            this.label60.Text = "Фамилия:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(3, 58);
            this.label44.Name = "label44";
            this.label44.TabIndex = 2;
            this.label44.Text = "Имя:";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(3, 84);
            this.label65.Name = "label65";
            this.label65.TabIndex = 3;
            this.label65.Text = "Отчество:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(3, 110);
            this.label66.Name = "label66";
            this.label66.TabIndex = 4;
            this.label66.Text = "E-mail:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(3, 136);
            this.label63.Name = "label63";
            this.label63.TabIndex = 5;
            this.label63.Text = "Телефон:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(3, 162);
            this.label62.Name = "label62";
            this.label62.TabIndex = 6;
            this.label62.Text = "Факс:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(3, 188);
            this.label59.Name = "label59";
            this.label59.TabIndex = 7;
            this.label59.Text = "Подразделение:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 214);
            this.label58.Name = "label58";
            this.label58.TabIndex = 8;
            this.label58.Text = "СНИЛС:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(3, 240);
            this.label57.Name = "label57";
            this.label57.TabIndex = 9;
            this.label57.Text = "Серия и номер паспорта:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(3, 266);
            this.label56.Name = "label56";
            this.label56.TabIndex = 10;
            this.label56.Text = "Кем и когда выдан:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 292);
            this.label54.Name = "label54";
            this.label54.TabIndex = 11;
            this.label54.Text = "№ аттестата кад. инженера:";
            // 
            // tbOwnerPosition
            // 
            this.tbOwnerPosition.Location = new System.Drawing.Point(3, 3);
            this.tbOwnerPosition.Name = "tbOwnerPosition";
            this.tbOwnerPosition.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerPosition.TabIndex = 0;
            // 
            // tbOwnerShurname
            // 
            this.tbOwnerShurname.Location = new System.Drawing.Point(3, 29);
            this.tbOwnerShurname.Name = "tbOwnerShurname";
            this.tbOwnerShurname.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerShurname.TabIndex = 1;
            // 
            // tbOwnerName
            // 
            this.tbOwnerName.Location = new System.Drawing.Point(3, 55);
            this.tbOwnerName.Name = "tbOwnerName";
            this.tbOwnerName.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerName.TabIndex = 2;
            // 
            // tbOwnerLastname
            // 
            this.tbOwnerLastname.Location = new System.Drawing.Point(3, 81);
            this.tbOwnerLastname.Name = "tbOwnerLastname";
            this.tbOwnerLastname.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerLastname.TabIndex = 3;
            // 
            // tbOwnerEmail
            // 
            this.tbOwnerEmail.Location = new System.Drawing.Point(3, 107);
            this.tbOwnerEmail.Name = "tbOwnerEmail";
            this.tbOwnerEmail.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerEmail.TabIndex = 4;
            // 
            // tbOwnerPhone
            // 
            this.tbOwnerPhone.Location = new System.Drawing.Point(3, 133);
            this.tbOwnerPhone.Name = "tbOwnerPhone";
            this.tbOwnerPhone.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerPhone.TabIndex = 5;
            this.tbOwnerPhone.TextChanged += new System.EventHandler(this.tbOwnerPhone_TextChanged);
            // 
            // tbOwnerFax
            // 
            this.tbOwnerFax.Location = new System.Drawing.Point(3, 159);
            this.tbOwnerFax.Name = "tbOwnerFax";
            this.tbOwnerFax.Size = new System.Drawing.Size(175, 20);
            this.tbOwnerFax.TabIndex = 6;
            this.tbOwnerFax.TextChanged += new System.EventHandler(this.tbOwnerFax_TextChanged);
            // 
            // tbOrganisationSquad
            // 
            this.tbOrganisationSquad.Location = new System.Drawing.Point(3, 185);
            this.tbOrganisationSquad.Name = "tbOrganisationSquad";
            this.tbOrganisationSquad.Size = new System.Drawing.Size(175, 20);
            this.tbOrganisationSquad.TabIndex = 7;
            // 
            // tbSNILS
            // 
            this.tbSNILS.Location = new System.Drawing.Point(3, 211);
            this.tbSNILS.Mask = "000-000-000 00";
            this.tbSNILS.Name = "tbSNILS";
            this.tbSNILS.Size = new System.Drawing.Size(175, 20);
            this.tbSNILS.TabIndex = 8;
            // 
            // tbPasport
            // 
            this.tbPasport.Location = new System.Drawing.Point(3, 237);
            this.tbPasport.Mask = "00 00 000000";
            this.tbPasport.Name = "tbPasport";
            this.tbPasport.Size = new System.Drawing.Size(175, 20);
            this.tbPasport.TabIndex = 9;
            // 
            // tbPasportGived
            // 
            this.tbPasportGived.Location = new System.Drawing.Point(3, 263);
            this.tbPasportGived.Name = "tbPasportGived";
            this.tbPasportGived.Size = new System.Drawing.Size(175, 20);
            this.tbPasportGived.TabIndex = 10;
            // 
            // tbEnginerNumber
            // 
            this.tbEnginerNumber.Location = new System.Drawing.Point(3, 289);
            this.tbEnginerNumber.Name = "tbEnginerNumber";
            this.tbEnginerNumber.Size = new System.Drawing.Size(175, 20);
            this.tbEnginerNumber.TabIndex = 11;
            // 
            // tpServises
            // 
            this.tpServises.Controls.Add(this.panelServices);
            this.tpServises.Location = new System.Drawing.Point(4, 22);
            this.tpServises.Name = "tpServises";
            this.tpServises.Padding = new System.Windows.Forms.Padding(3);
            this.tpServises.Size = new System.Drawing.Size(1092, 796);
            this.tpServises.TabIndex = 1;
            this.tpServises.Text = "Услуги";
            this.tpServises.UseVisualStyleBackColor = true;
            // 
            // panelServices
            // 
            this.panelServices.AutoScroll = true;
            this.panelServices.Controls.Add(this.panelETP);
            this.panelServices.Controls.Add(this.panelServisesGroups);
            this.panelServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelServices.Location = new System.Drawing.Point(3, 3);
            this.panelServices.Name = "panelServices";
            this.panelServices.Size = new System.Drawing.Size(1086, 790);
            this.panelServices.TabIndex = 0;
            // 
            // panelETP
            // 
            this.panelETP.Controls.Add(this.panelJurisdiction);
            this.panelETP.Controls.Add(this.gbETP);
            this.panelETP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelETP.Location = new System.Drawing.Point(0, 766);
            this.panelETP.Name = "panelETP";
            this.panelETP.Size = new System.Drawing.Size(1060, 318);
            this.panelETP.TabIndex = 0;
            this.panelETP.EnabledChanged += new System.EventHandler(this.panelETP_EnabledChanged);
            // 
            // panelJurisdiction
            // 
            this.panelJurisdiction.Controls.Add(this.panel16);
            this.panelJurisdiction.Controls.Add(this.cbRulesAdmin);
            this.panelJurisdiction.Controls.Add(this.cbRulesAdvancedSpecialist);
            this.panelJurisdiction.Controls.Add(this.cbRulesSpecialistWithSign);
            this.panelJurisdiction.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelJurisdiction.Location = new System.Drawing.Point(0, 215);
            this.panelJurisdiction.Name = "panelJurisdiction";
            this.panelJurisdiction.Size = new System.Drawing.Size(1060, 103);
            this.panelJurisdiction.TabIndex = 0;
            this.panelJurisdiction.Visible = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label13);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1060, 22);
            this.panel16.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(6, 4);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Полномочия на Федеральных ЭТП";
            // 
            // cbRulesAdmin
            // 
            this.cbRulesAdmin.AutoSize = true;
            this.cbRulesAdmin.Location = new System.Drawing.Point(12, 28);
            this.cbRulesAdmin.Name = "cbRulesAdmin";
            this.cbRulesAdmin.TabIndex = 1;
            this.cbRulesAdmin.Text = "Администратор организации";
            this.cbRulesAdmin.UseVisualStyleBackColor = true;
            // 
            // cbRulesAdvancedSpecialist
            // 
            this.cbRulesAdvancedSpecialist.AutoSize = true;
            this.cbRulesAdvancedSpecialist.Location = new System.Drawing.Point(12, 51);
            this.cbRulesAdvancedSpecialist.Name = "cbRulesAdvancedSpecialist";
            this.cbRulesAdvancedSpecialist.TabIndex = 2;
            this.cbRulesAdvancedSpecialist.Text = "Уполномоченный специалист";
            this.cbRulesAdvancedSpecialist.UseVisualStyleBackColor = true;
            // 
            // cbRulesSpecialistWithSign
            // 
            this.cbRulesSpecialistWithSign.AutoSize = true;
            this.cbRulesSpecialistWithSign.Location = new System.Drawing.Point(12, 74);
            this.cbRulesSpecialistWithSign.Name = "cbRulesSpecialistWithSign";
            this.cbRulesSpecialistWithSign.TabIndex = 3;
            this.cbRulesSpecialistWithSign.Text = "Специалист с правом подписи контракта";
            this.cbRulesSpecialistWithSign.UseVisualStyleBackColor = true;
            // 
            // gbETP
            // 
            this.gbETP.Controls.Add(this.panel85);
            this.gbETP.Controls.Add(this.groupBox2);
            this.gbETP.Controls.Add(this.groupBox3);
            this.gbETP.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbETP.Location = new System.Drawing.Point(0, 0);
            this.gbETP.Name = "gbETP";
            this.gbETP.Size = new System.Drawing.Size(1060, 215);
            this.gbETP.TabIndex = 1;
            this.gbETP.Text = "Электронные торговые площадки";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.label64);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel85.Location = new System.Drawing.Point(3, 16);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(1054, 22);
            this.panel85.TabIndex = 0;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label64.Location = new System.Drawing.Point(6, 4);
            this.label64.Name = "label64";
            this.label64.TabIndex = 0;
            this.label64.Text = "Выберите тариф или отдельные площадки:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbETPOptimal);
            this.groupBox2.Controls.Add(this.cbETPFederal);
            this.groupBox2.Controls.Add(this.cbETPAssociation);
            this.groupBox2.Controls.Add(this.cbETPB2B);
            this.groupBox2.Controls.Add(this.cbETPuTender);
            this.groupBox2.Controls.Add(this.cbEtpZakupki223);
            this.groupBox2.Location = new System.Drawing.Point(9, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 165);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Тариф «Оптимальный»";
            // 
            // cbETPOptimal
            // 
            this.cbETPOptimal.AutoSize = true;
            this.cbETPOptimal.Location = new System.Drawing.Point(10, 20);
            this.cbETPOptimal.Name = "cbETPOptimal";
            this.cbETPOptimal.TabIndex = 0;
            this.cbETPOptimal.Text = "Оптимальный";
            this.cbETPOptimal.UseVisualStyleBackColor = true;
            this.cbETPOptimal.CheckedChanged += new System.EventHandler(this.cbETPOptimal_CheckedChanged);
            // 
            // cbETPFederal
            // 
            this.cbETPFederal.AutoSize = true;
            this.cbETPFederal.Location = new System.Drawing.Point(30, 44);
            this.cbETPFederal.Name = "cbETPFederal";
            this.cbETPFederal.TabIndex = 1;
            this.cbETPFederal.Text = "Федеральные ЭТП";
            this.cbETPFederal.UseVisualStyleBackColor = true;
            this.cbETPFederal.CheckedChanged += new System.EventHandler(this.cbETPFederal_CheckedChanged);
            // 
            // cbETPAssociation
            // 
            this.cbETPAssociation.AutoSize = true;
            this.cbETPAssociation.Location = new System.Drawing.Point(30, 67);
            this.cbETPAssociation.Name = "cbETPAssociation";
            this.cbETPAssociation.TabIndex = 2;
            this.cbETPAssociation.Text = "АЭТП";
            this.cbETPAssociation.UseVisualStyleBackColor = true;
            this.cbETPAssociation.CheckedChanged += new System.EventHandler(this.cbETPAssociation_CheckedChanged);
            // 
            // cbETPB2B
            // 
            this.cbETPB2B.AutoSize = true;
            this.cbETPB2B.Location = new System.Drawing.Point(30, 90);
            this.cbETPB2B.Name = "cbETPB2B";
            this.cbETPB2B.TabIndex = 3;
            this.cbETPB2B.Text = "B2B-Center";
            this.cbETPB2B.UseVisualStyleBackColor = true;
            this.cbETPB2B.CheckedChanged += new System.EventHandler(this.cbETPB2B_CheckedChanged);
            // 
            // cbETPuTender
            // 
            this.cbETPuTender.AutoSize = true;
            this.cbETPuTender.Location = new System.Drawing.Point(30, 113);
            this.cbETPuTender.Name = "cbETPuTender";
            this.cbETPuTender.TabIndex = 4;
            this.cbETPuTender.Text = "uTender";
            this.cbETPuTender.UseVisualStyleBackColor = true;
            this.cbETPuTender.CheckedChanged += new System.EventHandler(this.cbETPuTender_CheckedChanged);
            // 
            // cbEtpZakupki223
            // 
            this.cbEtpZakupki223.AutoSize = true;
            this.cbEtpZakupki223.Location = new System.Drawing.Point(30, 136);
            this.cbEtpZakupki223.Name = "cbEtpZakupki223";
            this.cbEtpZakupki223.TabIndex = 5;
            this.cbEtpZakupki223.Text = "Закупки 223-ФЗ";
            this.cbEtpZakupki223.UseVisualStyleBackColor = true;
            this.cbEtpZakupki223.CheckedChanged += new System.EventHandler(this.cbEtpZakupki223_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbETPUniversal);
            this.groupBox3.Controls.Add(this.cbETPSyberia);
            this.groupBox3.Controls.Add(this.cbETPRefFZ);
            this.groupBox3.Controls.Add(this.cbETPRefery);
            this.groupBox3.Location = new System.Drawing.Point(535, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(520, 165);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Тариф «Универсальный»";
            // 
            // cbETPUniversal
            // 
            this.cbETPUniversal.AutoSize = true;
            this.cbETPUniversal.Location = new System.Drawing.Point(10, 20);
            this.cbETPUniversal.Name = "cbETPUniversal";
            this.cbETPUniversal.TabIndex = 0;
            this.cbETPUniversal.Text = "Универсальный";
            this.cbETPUniversal.UseVisualStyleBackColor = true;
            this.cbETPUniversal.CheckedChanged += new System.EventHandler(this.cbETPUniversal_CheckedChanged);
            // 
            // cbETPSyberia
            // 
            this.cbETPSyberia.AutoSize = true;
            this.cbETPSyberia.Location = new System.Drawing.Point(30, 44);
            this.cbETPSyberia.Name = "cbETPSyberia";
            this.cbETPSyberia.TabIndex = 1;
            this.cbETPSyberia.Text = "Сибирская ТП";
            this.cbETPSyberia.UseVisualStyleBackColor = true;
            this.cbETPSyberia.CheckedChanged += new System.EventHandler(this.cbETPSyberia_CheckedChanged);
            // 
            // cbETPRefFZ
            // 
            this.cbETPRefFZ.AutoSize = true;
            this.cbETPRefFZ.Location = new System.Drawing.Point(30, 67);
            this.cbETPRefFZ.Name = "cbETPRefFZ";
            this.cbETPRefFZ.TabIndex = 2;
            this.cbETPRefFZ.Text = "«Рефери» Закупки 223-ФЗ";
            this.cbETPRefFZ.UseVisualStyleBackColor = true;
            this.cbETPRefFZ.CheckedChanged += new System.EventHandler(this.cbETPRefFZ_CheckedChanged);
            // 
            // cbETPRefery
            // 
            this.cbETPRefery.AutoSize = true;
            this.cbETPRefery.Location = new System.Drawing.Point(30, 90);
            this.cbETPRefery.Name = "cbETPRefery";
            this.cbETPRefery.TabIndex = 3;
            this.cbETPRefery.Text = "«Рефери»";
            this.cbETPRefery.UseVisualStyleBackColor = true;
            this.cbETPRefery.CheckedChanged += new System.EventHandler(this.cbETPRefery_CheckedChanged);
            // 
            // panelServisesGroups
            // 
            this.panelServisesGroups.Controls.Add(this.panelForSimple);
            this.panelServisesGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelServisesGroups.Location = new System.Drawing.Point(0, 0);
            this.panelServisesGroups.Name = "panelServisesGroups";
            this.panelServisesGroups.Size = new System.Drawing.Size(1060, 766);
            this.panelServisesGroups.TabIndex = 1;
            // 
            // panelForSimple
            // 
            this.panelForSimple.Controls.Add(this.groupBoxFormat);
            this.panelForSimple.Controls.Add(this.groupBoxDopServices);
            this.panelForSimple.Controls.Add(this.groupBoxServices);
            this.panelForSimple.Controls.Add(this.groupBoxAlians);
            this.panelForSimple.Controls.Add(this.groupBox6);
            this.panelForSimple.Controls.Add(this.groupBoxRelationSubject);
            this.panelForSimple.Controls.Add(this.groupBoxServicesGoverment);
            this.panelForSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelForSimple.Location = new System.Drawing.Point(0, 0);
            this.panelForSimple.Name = "panelForSimple";
            this.panelForSimple.Size = new System.Drawing.Size(1060, 766);
            this.panelForSimple.TabIndex = 0;
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.Controls.Add(this.cbCryptoPro);
            this.groupBoxFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormat.Location = new System.Drawing.Point(0, 718);
            this.groupBoxFormat.Name = "groupBoxFormat";
            this.groupBoxFormat.Size = new System.Drawing.Size(1060, 48);
            this.groupBoxFormat.TabIndex = 0;
            this.groupBoxFormat.Text = "Формат электронной подписи";
            this.groupBoxFormat.Enter += new System.EventHandler(this.groupBoxFormat_Enter);
            // 
            // cbCryptoPro
            // 
            this.cbCryptoPro.AutoSize = true;
            this.cbCryptoPro.Location = new System.Drawing.Point(12, 20);
            this.cbCryptoPro.Name = "cbCryptoPro";
            this.cbCryptoPro.TabIndex = 0;
            this.cbCryptoPro.Text = "КриптоПро CSP";
            this.cbCryptoPro.UseVisualStyleBackColor = true;
            // 
            // groupBoxDopServices
            // 
            this.groupBoxDopServices.Controls.Add(this.panel5);
            this.groupBoxDopServices.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDopServices.Location = new System.Drawing.Point(0, 578);
            this.groupBoxDopServices.Name = "groupBoxDopServices";
            this.groupBoxDopServices.Size = new System.Drawing.Size(1060, 140);
            this.groupBoxDopServices.TabIndex = 1;
            this.groupBoxDopServices.Text = "Дополнительные услуги";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbeToken);
            this.panel5.Controls.Add(this.cbCryptoarm);
            this.panel5.Controls.Add(this.cbSettingWorkPlace);
            this.panel5.Controls.Add(this.cbExpress);
            this.panel5.Controls.Add(this.cbConsultation);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1054, 121);
            this.panel5.TabIndex = 0;
            // 
            // cbeToken
            // 
            this.cbeToken.AutoSize = true;
            this.cbeToken.Location = new System.Drawing.Point(9, 3);
            this.cbeToken.Name = "cbeToken";
            this.cbeToken.TabIndex = 0;
            this.cbeToken.Text = "Ключевой носитель eToken";
            this.cbeToken.UseVisualStyleBackColor = true;
            // 
            // cbCryptoarm
            // 
            this.cbCryptoarm.AutoSize = true;
            this.cbCryptoarm.Location = new System.Drawing.Point(9, 26);
            this.cbCryptoarm.Name = "cbCryptoarm";
            this.cbCryptoarm.TabIndex = 1;
            this.cbCryptoarm.Text = "ПО «КриптоАРМ Стандарт»";
            this.cbCryptoarm.UseVisualStyleBackColor = true;
            // 
            // cbSettingWorkPlace
            // 
            this.cbSettingWorkPlace.AutoSize = true;
            this.cbSettingWorkPlace.Location = new System.Drawing.Point(9, 49);
            this.cbSettingWorkPlace.Name = "cbSettingWorkPlace";
            this.cbSettingWorkPlace.TabIndex = 2;
            this.cbSettingWorkPlace.Text = "Настройка рабочего места";
            this.cbSettingWorkPlace.UseVisualStyleBackColor = true;
            // 
            // cbExpress
            // 
            this.cbExpress.AutoSize = true;
            this.cbExpress.Location = new System.Drawing.Point(9, 72);
            this.cbExpress.Name = "cbExpress";
            this.cbExpress.TabIndex = 3;
            this.cbExpress.Text = "Срочное изготовление";
            this.cbExpress.UseVisualStyleBackColor = true;
            // 
            // cbConsultation
            // 
            this.cbConsultation.AutoSize = true;
            this.cbConsultation.Location = new System.Drawing.Point(9, 95);
            this.cbConsultation.Name = "cbConsultation";
            this.cbConsultation.TabIndex = 4;
            this.cbConsultation.Text = "Консультация";
            this.cbConsultation.UseVisualStyleBackColor = true;
            this.cbConsultation.CheckedChanged += new System.EventHandler(this.cbConsultation_CheckedChanged);
            // 
            // groupBoxServices
            // 
            this.groupBoxServices.Controls.Add(this.panel3);
            this.groupBoxServices.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxServices.Location = new System.Drawing.Point(0, 508);
            this.groupBoxServices.Name = "groupBoxServices";
            this.groupBoxServices.Size = new System.Drawing.Size(1060, 70);
            this.groupBoxServices.TabIndex = 2;
            this.groupBoxServices.Text = "Корпоративные информационные системы";
            this.groupBoxServices.EnabledChanged += new System.EventHandler(this.groupBoxServices_EnabledChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbSert);
            this.panel3.Controls.Add(this.cbUl_sert);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1054, 51);
            this.panel3.TabIndex = 0;
            // 
            // cbSert
            // 
            this.cbSert.AutoSize = true;
            this.cbSert.Location = new System.Drawing.Point(9, 3);
            this.cbSert.Name = "cbSert";
            this.cbSert.TabIndex = 0;
            this.cbSert.Text = "Сертификат для корпоративных информационных систем";
            this.cbSert.UseVisualStyleBackColor = true;
            // 
            // cbUl_sert
            // 
            this.cbUl_sert.AutoSize = true;
            this.cbUl_sert.Location = new System.Drawing.Point(9, 26);
            this.cbUl_sert.Name = "cbUl_sert";
            this.cbUl_sert.TabIndex = 1;
            this.cbUl_sert.Text = "Сертификат юридического лица для корпоративных систем";
            this.cbUl_sert.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlians
            // 
            this.groupBoxAlians.Controls.Add(this.panel1);
            this.groupBoxAlians.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAlians.Location = new System.Drawing.Point(0, 390);
            this.groupBoxAlians.Name = "groupBoxAlians";
            this.groupBoxAlians.Size = new System.Drawing.Size(1060, 118);
            this.groupBoxAlians.TabIndex = 3;
            this.groupBoxAlians.Text = "Участникам информационного взаимодействия с Росреестром в СМЭВ";
            this.groupBoxAlians.EnabledChanged += new System.EventHandler(this.groupBoxAlians_EnabledChanged);
            this.groupBoxAlians.Enter += new System.EventHandler(this.groupBoxAlians_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbSMEVFederation);
            this.panel1.Controls.Add(this.cbSMEVTerritory);
            this.panel1.Controls.Add(this.cbSMEVGos);
            this.panel1.Controls.Add(this.cbSMEVLocal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1054, 99);
            this.panel1.TabIndex = 0;
            // 
            // cbSMEVFederation
            // 
            this.cbSMEVFederation.AutoSize = true;
            this.cbSMEVFederation.Location = new System.Drawing.Point(9, 3);
            this.cbSMEVFederation.Name = "cbSMEVFederation";
            this.cbSMEVFederation.TabIndex = 0;
            this.cbSMEVFederation.Text = "Федеральный орган исполнительной власти";
            this.cbSMEVFederation.UseVisualStyleBackColor = true;
            this.cbSMEVFederation.CheckedChanged += new System.EventHandler(this.cbSMEVFederation_CheckedChanged);
            // 
            // cbSMEVTerritory
            // 
            this.cbSMEVTerritory.AutoSize = true;
            this.cbSMEVTerritory.Location = new System.Drawing.Point(9, 26);
            this.cbSMEVTerritory.Name = "cbSMEVTerritory";
            this.cbSMEVTerritory.TabIndex = 1;
            this.cbSMEVTerritory.Text = "Территориальный орган федерального органа исполнительной власти";
            this.cbSMEVTerritory.UseVisualStyleBackColor = true;
            this.cbSMEVTerritory.CheckedChanged += new System.EventHandler(this.cbSMEVTerritory_CheckedChanged);
            // 
            // cbSMEVGos
            // 
            this.cbSMEVGos.AutoSize = true;
            this.cbSMEVGos.Location = new System.Drawing.Point(9, 49);
            this.cbSMEVGos.Name = "cbSMEVGos";
            this.cbSMEVGos.TabIndex = 2;
            this.cbSMEVGos.Text = "Государственный внебюджетный фонд";
            this.cbSMEVGos.UseVisualStyleBackColor = true;
            this.cbSMEVGos.CheckedChanged += new System.EventHandler(this.cbSMEVGos_CheckedChanged);
            // 
            // cbSMEVLocal
            // 
            this.cbSMEVLocal.AutoSize = true;
            this.cbSMEVLocal.Location = new System.Drawing.Point(9, 72);
            this.cbSMEVLocal.Name = "cbSMEVLocal";
            this.cbSMEVLocal.TabIndex = 3;
            this.cbSMEVLocal.Text = "Орган местного самоуправления";
            this.cbSMEVLocal.UseVisualStyleBackColor = true;
            this.cbSMEVLocal.CheckedChanged += new System.EventHandler(this.cbSMEVLocal_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbTechsmev);
            this.groupBox6.Controls.Add(this.cbIspsmev);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 320);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1060, 70);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.Text = "Система межведомственного электронного взаимодействия (СМЭВ)";
            // 
            // cbTechsmev
            // 
            this.cbTechsmev.AutoSize = true;
            this.cbTechsmev.Location = new System.Drawing.Point(12, 20);
            this.cbTechsmev.Name = "cbTechsmev";
            this.cbTechsmev.TabIndex = 0;
            this.cbTechsmev.Text = "Технологический доступ к СМЭВ";
            this.cbTechsmev.UseVisualStyleBackColor = true;
            this.cbTechsmev.CheckedChanged += new System.EventHandler(this.cbTechsmev_CheckedChanged);
            // 
            // cbIspsmev
            // 
            this.cbIspsmev.AutoSize = true;
            this.cbIspsmev.Location = new System.Drawing.Point(12, 43);
            this.cbIspsmev.Name = "cbIspsmev";
            this.cbIspsmev.TabIndex = 1;
            this.cbIspsmev.Text = "Участник информационного взаимодействия";
            this.cbIspsmev.UseVisualStyleBackColor = true;
            this.cbIspsmev.CheckedChanged += new System.EventHandler(this.cbIspsmev_CheckedChanged);
            // 
            // groupBoxRelationSubject
            // 
            this.groupBoxRelationSubject.Controls.Add(this.clbIDs);
            this.groupBoxRelationSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRelationSubject.Enabled = false;
            this.groupBoxRelationSubject.Location = new System.Drawing.Point(0, 210);
            this.groupBoxRelationSubject.Name = "groupBoxRelationSubject";
            this.groupBoxRelationSubject.Size = new System.Drawing.Size(1060, 110);
            this.groupBoxRelationSubject.TabIndex = 5;
            this.groupBoxRelationSubject.Text = "Субъект правоотношений для Росреестра";
            this.groupBoxRelationSubject.EnabledChanged += new System.EventHandler(this.groupBoxRelationSubject_EnabledChanged);
            this.groupBoxRelationSubject.VisibleChanged += new System.EventHandler(this.groupBoxRelationSubject_VisibleChanged);
            // 
            // clbIDs
            // 
            this.clbIDs.CheckOnClick = true;
            this.clbIDs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbIDs.FormattingEnabled = true;
            this.clbIDs.Items.AddRange(new object[] {
            "Нотариус",
            "Арбитражный управляющий",
            "Оценщик",
            "Кадастровый инженер",
            "Правообладатель"});
            this.clbIDs.Location = new System.Drawing.Point(3, 16);
            this.clbIDs.Name = "clbIDs";
            this.clbIDs.Size = new System.Drawing.Size(1054, 91);
            this.clbIDs.TabIndex = 0;
            this.clbIDs.SelectedValueChanged += new System.EventHandler(this.clbIDs_SelectedValueChanged);
            this.clbIDs.EnabledChanged += new System.EventHandler(this.clbIDs_EnabledChanged);
            // 
            // groupBoxServicesGoverment
            // 
            this.groupBoxServicesGoverment.Controls.Add(this.panel2);
            this.groupBoxServicesGoverment.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxServicesGoverment.Location = new System.Drawing.Point(0, 0);
            this.groupBoxServicesGoverment.Name = "groupBoxServicesGoverment";
            this.groupBoxServicesGoverment.Size = new System.Drawing.Size(1060, 210);
            this.groupBoxServicesGoverment.TabIndex = 6;
            this.groupBoxServicesGoverment.Text = "Государственные информационные системы";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbQuality);
            this.panel2.Controls.Add(this.cbEfrsfdul);
            this.panel2.Controls.Add(this.cbGosPortFL);
            this.panel2.Controls.Add(this.cbRosreestr);
            this.panel2.Controls.Add(this.cbEfrsb);
            this.panel2.Controls.Add(this.cbFSS);
            this.panel2.Controls.Add(this.cbRAR);
            this.panel2.Controls.Add(this.cbLicrar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1054, 191);
            this.panel2.TabIndex = 0;
            // 
            // cbQuality
            // 
            this.cbQuality.AutoSize = true;
            this.cbQuality.Location = new System.Drawing.Point(9, 3);
            this.cbQuality.Name = "cbQuality";
            this.cbQuality.TabIndex = 0;
            this.cbQuality.Text = "Портал госуслуг для юридических лиц";
            this.cbQuality.UseVisualStyleBackColor = true;
            // 
            // cbEfrsfdul
            // 
            this.cbEfrsfdul.AutoSize = true;
            this.cbEfrsfdul.Location = new System.Drawing.Point(9, 26);
            this.cbEfrsfdul.Name = "cbEfrsfdul";
            this.cbEfrsfdul.TabIndex = 1;
            this.cbEfrsfdul.Text = "ЕФРСФДЮЛ";
            this.cbEfrsfdul.UseVisualStyleBackColor = true;
            // 
            // cbGosPortFL
            // 
            this.cbGosPortFL.AutoSize = true;
            this.cbGosPortFL.Location = new System.Drawing.Point(9, 49);
            this.cbGosPortFL.Name = "cbGosPortFL";
            this.cbGosPortFL.TabIndex = 2;
            this.cbGosPortFL.Text = "Портал госуслуг для физических лиц";
            this.cbGosPortFL.UseVisualStyleBackColor = true;
            // 
            // cbRosreestr
            // 
            this.cbRosreestr.AutoSize = true;
            this.cbRosreestr.Location = new System.Drawing.Point(9, 72);
            this.cbRosreestr.Name = "cbRosreestr";
            this.cbRosreestr.TabIndex = 3;
            this.cbRosreestr.Text = "Росреестр";
            this.cbRosreestr.UseVisualStyleBackColor = true;
            this.cbRosreestr.CheckedChanged += new System.EventHandler(this.cbRosreestr_CheckedChanged);
            // 
            // cbEfrsb
            // 
            this.cbEfrsb.AutoSize = true;
            this.cbEfrsb.Location = new System.Drawing.Point(9, 95);
            this.cbEfrsb.Name = "cbEfrsb";
            this.cbEfrsb.TabIndex = 4;
            this.cbEfrsb.Text = "ЕФРСБ";
            this.cbEfrsb.UseVisualStyleBackColor = true;
            // 
            // cbFSS
            // 
            this.cbFSS.AutoSize = true;
            this.cbFSS.Location = new System.Drawing.Point(9, 118);
            this.cbFSS.Name = "cbFSS";
            this.cbFSS.TabIndex = 5;
            this.cbFSS.Text = "ФСС";
            this.cbFSS.UseVisualStyleBackColor = true;
            this.cbFSS.CheckedChanged += new System.EventHandler(this.cbFSS_CheckedChanged);
            // 
            // cbRAR
            // 
            this.cbRAR.AutoSize = true;
            this.cbRAR.Location = new System.Drawing.Point(9, 141);
            this.cbRAR.Name = "cbRAR";
            this.cbRAR.TabIndex = 6;
            this.cbRAR.Text = "Росалкогольрегулирование";
            this.cbRAR.UseVisualStyleBackColor = true;
            this.cbRAR.CheckedChanged += new System.EventHandler(this.cbRAR_CheckedChanged);
            // 
            // cbLicrar
            // 
            this.cbLicrar.AutoSize = true;
            this.cbLicrar.Location = new System.Drawing.Point(29, 164);
            this.cbLicrar.Name = "cbLicrar";
            this.cbLicrar.TabIndex = 7;
            this.cbLicrar.Text = "Лицензиат Росалкогольрегулирования";
            this.cbLicrar.UseVisualStyleBackColor = true;
            this.cbLicrar.CheckedChanged += new System.EventHandler(this.cbLicrar_CheckedChanged);
            this.cbLicrar.EnabledChanged += new System.EventHandler(this.cbLicrar_EnabledChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnCheckAndSave);
            this.panelBottom.Controls.Add(this.btnLoadXml);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 822);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1100, 44);
            this.panelBottom.TabIndex = 1;
            // 
            // btnCheckAndSave
            // 
            this.btnCheckAndSave.Location = new System.Drawing.Point(12, 8);
            this.btnCheckAndSave.Name = "btnCheckAndSave";
            this.btnCheckAndSave.Size = new System.Drawing.Size(200, 28);
            this.btnCheckAndSave.TabIndex = 0;
            this.btnCheckAndSave.Text = "Проверить и сохранить";
            this.btnCheckAndSave.UseVisualStyleBackColor = true;
            this.btnCheckAndSave.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnLoadXml
            // 
            this.btnLoadXml.Location = new System.Drawing.Point(224, 8);
            this.btnLoadXml.Name = "btnLoadXml";
            this.btnLoadXml.Size = new System.Drawing.Size(200, 28);
            this.btnLoadXml.TabIndex = 1;
            this.btnLoadXml.Text = "Загрузить заявку";
            this.btnLoadXml.UseVisualStyleBackColor = true;
            this.btnLoadXml.Click += new System.EventHandler(this.btnLoadXml_Click);
            // 
            // sfd
            // 
            this.sfd.Filter = "XML|*.xml|Все файлы|*.*";
            // 
            // ofd
            // 
            this.ofd.Filter = "XML|*.xml|Все файлы|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 866);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelBottom);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Заявка на изготовление сертификата ключа электронной подписи";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxServicesGoverment.ResumeLayout(false);
            this.groupBoxRelationSubject.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxAlians.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBoxServices.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxDopServices.ResumeLayout(false);
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            this.panelForSimple.ResumeLayout(false);
            this.panelServisesGroups.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            this.gbETP.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panelJurisdiction.ResumeLayout(false);
            this.panelJurisdiction.PerformLayout();
            this.panelETP.ResumeLayout(false);
            this.panelServices.ResumeLayout(false);
            this.tpServises.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panelBuyer.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.panelContactFace.ResumeLayout(false);
            this.panelContactFace.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panelBoss.ResumeLayout(false);
            this.panelBoss.PerformLayout();
            this.panelUserData.ResumeLayout(false);
            this.gbFSS.ResumeLayout(false);
            this.gbFSS.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panelJurAddress.ResumeLayout(false);
            this.panelJurAddress.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panelTypeOfFace.ResumeLayout(false);
            this.panelTypeOfFace.PerformLayout();
            this.panelHead.ResumeLayout(false);
            this.panelRequisits.ResumeLayout(false);
            this.tpRequists.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
