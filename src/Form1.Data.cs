/*
 * Splits addresses, provides WinForms controls that recolour themselves when checked or disabled,
 * and wraps an XML document in a tree of reader classes. XMLRoot takes the root element, and each
 * wrapper's constructor finds its named child under the parent's element, appending an empty one
 * when none exists, then builds its own nested wrappers the same way. Wrapping a document
 * therefore fills in every missing container element, from abonent down to FETP, organization and
 * its four branches. After construction the wrappers only read: every property looks its child or
 * attribute up again on each call, so it sees later edits to the live XElements. A missing flag
 * reads as false and missing text as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
namespace PrivoVik
{
    public partial class Form1
    {
        /// <summary>
        /// Splits a comma-separated address into parts and trims each part. A comma inside the
        /// street part (the fifth) stays in it. A null address throws NullReferenceException; an
        /// empty string yields one empty part.
        /// </summary>
        private List<string> SplitAddress(string address)
        {
            // Split breaks at every comma, so text with no comma gives one part and "a,,b" gives
            // three parts with an empty middle one.
            List<string> parts = address.Split(',').ToList();
            // With five or fewer parts nothing is merged, and fewer than five can come back, so a
            // caller reading index 4 must check Count first.
            if (parts.Count > 5)
            {
                // Index 4 collects itself and every later part, joined by the comma they were
                // split at. Each part keeps its own leading space, so the parts "a", " b", " c",
                // " d", " e", " f" give " e, f" as it was typed.
                string tail = parts[4];
                // Starts at the sixth part; with exactly six parts the loop runs once.
                for (int i = 5; i < parts.Count; i++)
                {
                    // Puts back the comma that Split removed, so the merged text matches the input
                    // until the final trim.
                    tail = tail + "," + parts[i];
                }
                parts[4] = tail;
                // Drops the parts just merged into index 4, leaving exactly five entries.
                parts.RemoveRange(5, parts.Count - 5);
            }
            // Trimming comes after the merge, so only the outer spaces of the fifth part go: "a,
            // b, c, d, e, f" returns "a", "b", "c", "d" and "e, f".
            return parts.Select(x => x.Trim()).ToList();
        }

        // Кастомные контролы
        // Создает CheckBox как человек
        public class MyCheckBox : CheckBox
        {
            // Color старый цвет
            private Color OldColor;
            // Цвет выделения
            private Color HighLight = Color.GreenYellow;

            /// <summary>
            /// Subscribes in the constructor, so a Checked value set by designer code after
            /// construction already recolours the box.
            /// </summary>
            public MyCheckBox()
            {
                this.CheckedChanged += MyCheckBox_CheckedChanged;
            }

            /// <summary>
            /// Swaps the background on each Checked change: checking saves the current colour and
            /// paints the highlight, unchecking puts the saved colour back.
            /// </summary>
            private void MyCheckBox_CheckedChanged(object sender, EventArgs e)
            {
                if (this.Checked)
                {
                    // Saved before painting so unchecking can restore it; a BackColor assigned
                    // while the box is checked is replaced by this saved one on uncheck.
                    this.OldColor = this.BackColor;
                    this.BackColor = this.HighLight;
                }
                else
                {
                    // Restores the colour saved at the last check; until a first check the field
                    // still holds Color.Empty, the default of an unset Color.
                    this.BackColor = this.OldColor;
                }
            }
        }

        // Создаёт текстовое поле с проверкой на Enable
        public class MyTextBox : TextBox
        {
            // Color EnabledColor Цвет когда активен контрол
            private Color EnabledColor;

            /// <summary>
            /// Grey shown while the box is disabled.
            /// </summary>
            private Color DisabledColor = Color.DarkGray;

            /// <summary>
            /// Hooks EnabledChanged at construction, so the colour follows every later change of
            /// Enabled, including one made by designer code.
            /// </summary>
            public MyTextBox()
            {
                this.EnabledChanged += MyTextBox_EnabledChanged;
            }

            /// <summary>
            /// Greys the box when it becomes disabled and whitens it when it becomes enabled again.
            /// </summary>
            private void MyTextBox_EnabledChanged(object sender, EventArgs e)
            {
                if (this.Enabled == false)
                {
                    // Records the colour in use just before greying it.
                    this.EnabledColor = this.BackColor;
                    this.BackColor = this.DisabledColor;
                }
                else
                {
                    // Re-enabling always paints white, so a box given another BackColor comes back
                    // white after being disabled and enabled.
                    this.BackColor = Color.White;
                }
            }
        }

        // Создаёт маскед текстовое поле с проверкой на Enable
        public class MyMaskedTextBox : MaskedTextBox
        {
            // Color EnabledColor Цвет когда активен контрол
            private Color EnabledColor;

            /// <summary>
            /// Grey shown while the masked box is disabled.
            /// </summary>
            private Color DisabledColor = Color.DarkGray;

            /// <summary>
            /// Hooks EnabledChanged at construction, giving the masked box the same disable and
            /// enable colouring as MyTextBox.
            /// </summary>
            public MyMaskedTextBox()
            {
                this.EnabledChanged += MyTextBox_EnabledChanged;
            }

            /// <summary>
            /// Greys the masked box on disabling and sets it white on enabling.
            /// </summary>
            private void MyTextBox_EnabledChanged(object sender, EventArgs e)
            {
                if (this.Enabled == false)
                {
                    // Records the colour in use just before greying it.
                    this.EnabledColor = this.BackColor;
                    this.BackColor = this.DisabledColor;
                }
                else
                {
                    // Re-enabling always paints white, whatever colour the masked box had before
                    // it was disabled.
                    this.BackColor = Color.White;
                }
            }
        }

        // Создает ColoredCheckedListBox как человек
        public class ColoredCheckedListBox : CheckedListBox
        {
            /// <summary>
            /// Recolours each row by its check state, then lets the base class draw the row with
            /// substituted event arguments.
            /// </summary>
            protected override void OnDrawItem(DrawItemEventArgs e)
            {
                DrawItemEventArgs anEvent;

                // CheckedIndices also lists items in the indeterminate state, so those rows get
                // the highlight too; an index not in the list, such as -1, gets white.
                if (this.CheckedIndices.Contains(e.Index))
                {
                    // Copies graphics, font, bounds, index, state and fore colour unchanged; only
                    // the back colour differs, set to the GreenYellow that MyCheckBox also uses.
                    anEvent = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State, e.ForeColor, Color.GreenYellow);
                }
                else
                {
                    // Unchecked rows are painted white regardless of the control's own BackColor.
                    anEvent = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State, e.ForeColor, Color.White);
                }

                // The base drawing receives the new arguments, so it uses the substituted back
                // colour rather than the one in e.
                base.OnDrawItem(anEvent);
            }
        }

        /// <summary>
        /// Top of the wrapper tree: keeps the root element and builds the abonent branch from it at
        /// once.
        /// </summary>
        public class XMLRoot
        {
            // Корневой елемент РегФорма
            public XElement regform;

            public XMLAbonent Abonent { get; set; }

            /// <summary>
            /// Building the wrapper changes the document it is given, since every missing container
            /// below the root is appended before the constructor returns; the root's own name is
            /// not checked.
            /// </summary>
            public XMLRoot(XElement root)
            {
                this.regform = root;
                this.Abonent = new XMLAbonent(root);
            }

            // Данные об участнике
            public class XMLAbonent
            {
                // корневой елемент абонент
                public XElement abonent;

                // Вложенные данные
                // Субьект
                public XMLSubject Subject { get; set; }
                // Разрешения
                public XMLGeneral General { get; set; }
                // Организация
                public XMLOrganization Organisation { get; set; }

                /// <summary>
                /// Finds the first direct child named abonent; a plain string name carries no
                /// namespace, so in a document with a default xmlns the lookup misses and a new
                /// abonent without a namespace is appended.
                /// </summary>
                public XMLAbonent(XElement xregform)
                {
                    var ele = xregform.Element("abonent");
                    if (ele is null)
                    {
                        // The new element is empty and is added as the root's last child.
                        ele = new XElement("abonent");
                        xregform.Add(ele);
                    }

                    this.abonent = ele;

                    // Branches are built in this order, so on an empty abonent the new children
                    // appear as subject, general, organization.
                    this.Subject = new XMLSubject(this.abonent);
                    this.General = new XMLGeneral(this.abonent);
                    this.Organisation = new XMLOrganization(this.abonent);
                }

                public class XMLSubject
                {
                    // Корневой елемент субьект
                    public XElement subject;

                    /// <summary>
                    /// Reads every direct id child in document order on each get; none gives an
                    /// empty list, and the list is a new copy, so adding to it leaves the XML
                    /// unchanged.
                    /// </summary>
                    public List<string> IDs
                    {
                        get
                        {
                            // Value joins all text inside each id element, including text of
                            // nested elements.
                            return this.subject.Elements("id").Select(x => x.Value).ToList();
                        }
                    }

                    /// <summary>
                    /// Reuses the first existing subject child or appends an empty one; ids are
                    /// never created here.
                    /// </summary>
                    public XMLSubject(XElement xabonent)
                    {
                        var ele = xabonent.Element("subject");
                        if (ele is null)
                        {
                            ele = new XElement("subject");
                            xabonent.Add(ele);
                        }

                        this.subject = ele;
                    }
                }

                public class XMLGeneral
                {
                    // Корневой елемент General
                    public XElement general;

                    public XMLUGIS UGIS { get; set; }
                    public XMLUCIS UCIS { get; set; }
                    public XMLDopUslugi DopUslugi { get; set; }
                    public XMLTarifetp Tarifetp { get; set; }

                    /// <summary>
                    /// Finds or appends the general element, then builds the four flag groups
                    /// beneath it.
                    /// </summary>
                    public XMLGeneral(XElement xabonent)
                    {
                        var ele = xabonent.Element("general");
                        if (ele is null)
                        {
                            ele = new XElement("general");
                            xabonent.Add(ele);
                        }

                        this.general = ele;

                        // Groups are built in this order, so on an empty general the new children
                        // appear as UGIS, UCIS, DopUslugi, tarifetp.
                        this.UGIS = new XMLUGIS(ele);
                        this.UCIS = new XMLUCIS(ele);
                        this.DopUslugi = new XMLDopUslugi(ele);
                        this.Tarifetp = new XMLTarifetp(ele);
                    }

                    /// <summary>
                    /// Exposes fifteen read-only flags, each stored as a child element of UGIS
                    /// whose text is parsed as a boolean.
                    /// </summary>
                    public class XMLUGIS
                    {
                        // Корневой елемент UGIS
                        public XElement UGIS;

                        /// <summary>
                        /// Read again on each get; no property has a setter, so a flag changes only
                        /// through the UGIS element itself.
                        /// </summary>
                        public bool gosportalul
                        {
                            get
                            {
                                return GetBoolValue("gosportalul");
                            }
                        }

                        public bool efrsfdul
                        {
                            get
                            {
                                return GetBoolValue("efrsfdul");
                            }
                        }

                        public bool gosportalfl
                        {
                            get
                            {
                                return GetBoolValue("gosportalfl");
                            }
                        }

                        public bool rosreestr
                        {
                            get
                            {
                                return GetBoolValue("rosreestr");
                            }
                        }

                        public bool rosim
                        {
                            get
                            {
                                return GetBoolValue("rosim");
                            }
                        }

                        public bool efrsb
                        {
                            get
                            {
                                // This lowercase efrsb lives under UGIS and is a separate element
                                // from the EFRSB flag under Universal.
                                return GetBoolValue("efrsb");
                            }
                        }

                        public bool fss
                        {
                            get
                            {
                                return GetBoolValue("fss");
                            }
                        }

                        public bool rar
                        {
                            get
                            {
                                return GetBoolValue("rar");
                            }
                        }

                        public bool licrar
                        {
                            get
                            {
                                return GetBoolValue("licrar");
                            }
                        }
                        public bool techsmev
                        {
                            get
                            {
                                return GetBoolValue("techsmev");
                            }
                        }
                        public bool ispsmev
                        {
                            get
                            {
                                return GetBoolValue("ispsmev");
                            }
                        }
                        public bool rukiv
                        {
                            get
                            {
                                return GetBoolValue("rukiv");
                            }
                        }
                        public bool ruktiv
                        {
                            get
                            {
                                return GetBoolValue("ruktiv");
                            }
                        }
                        public bool rukgvs
                        {
                            get
                            {
                                return GetBoolValue("rukgvs");
                            }
                        }
                        public bool rukms
                        {
                            get
                            {
                                return GetBoolValue("rukms");
                            }
                        }

                        /// <summary>
                        /// A missing element reads as false; a present one goes through bool.Parse,
                        /// which accepts true or false in any letter case with surrounding
                        /// whitespace but throws FormatException for 1, yes or an empty element
                        /// such as &lt;rosim/&gt;.
                        /// </summary>
                        private bool GetBoolValue(string elName)
                        {
                            // Element returns only the first match, so a second element with the
                            // same flag name is never read.
                            var el = this.UGIS.Element(elName);
                            if (el is null)
                            {
                                return false;
                            }
                            else
                            {
                                // Value joins all text inside the element, so <fss>tr<b/>ue</fss>
                                // reads as true.
                                return bool.Parse(el.Value);
                            }
                        }

                        /// <summary>
                        /// Flag elements are never created; only the UGIS container is appended
                        /// when absent.
                        /// </summary>
                        public XMLUGIS(XElement xgeneral)
                        {
                            // Name matching is case-sensitive, so an existing ugis element is not
                            // found and a new UGIS is appended beside it.
                            XElement ele = xgeneral.Element("UGIS");
                            if (ele is null)
                            {
                                ele = new XElement("UGIS");
                                xgeneral.Add(ele);
                            }

                            this.UGIS = ele;
                        }
                    }

                    /// <summary>
                    /// Two read-only flags stored as child elements of UCIS.
                    /// </summary>
                    public class XMLUCIS
                    {
                        // Корневой елемент UCIS
                        public XElement UCIS;

                        public bool sert
                        {
                            get
                            {
                                return GetBoolValue("sert");
                            }
                        }

                        public bool ul_sert
                        {
                            get
                            {
                                return GetBoolValue("ul_sert");
                            }
                        }

                        /// <summary>
                        /// Same rules as the other flag readers: absent is false, present text must
                        /// parse as a boolean or FormatException is thrown.
                        /// </summary>
                        private bool GetBoolValue(string elName)
                        {
                            var el = this.UCIS.Element(elName);
                            if (el is null)
                            {
                                return false;
                            }
                            else
                            {
                                return bool.Parse(el.Value);
                            }
                        }

                        /// <summary>
                        /// Finds or appends the UCIS element under general; its flag children are
                        /// never created.
                        /// </summary>
                        public XMLUCIS(XElement xgeneral)
                        {
                            XElement ele = xgeneral.Element("UCIS");
                            if (ele is null)
                            {
                                ele = new XElement("UCIS");
                                xgeneral.Add(ele);
                            }

                            this.UCIS = ele;
                        }
                    }

                    /// <summary>
                    /// Six read-only flags stored as child elements of DopUslugi.
                    /// </summary>
                    public class XMLDopUslugi
                    {
                        // Корневой елемент DopUslugi
                        public XElement DopUslugi;

                        public bool eToken
                        {
                            get
                            {
                                return GetBoolValue("eToken");
                            }
                        }

                        public bool cryptoarm
                        {
                            get
                            {
                                return GetBoolValue("cryptoarm");
                            }
                        }

                        public bool settingWorkPlace
                        {
                            get
                            {
                                return GetBoolValue("settingWorkPlace");
                            }
                        }

                        public bool express
                        {
                            get
                            {
                                return GetBoolValue("express");
                            }
                        }

                        public bool cryptopro
                        {
                            get
                            {
                                return GetBoolValue("cryptopro");
                            }
                        }

                        public bool consult
                        {
                            get
                            {
                                return GetBoolValue("consult");
                            }
                        }

                        /// <summary>
                        /// Absent elements read as false; present ones must hold parseable boolean
                        /// text.
                        /// </summary>
                        private bool GetBoolValue(string elName)
                        {
                            var el = this.DopUslugi.Element(elName);
                            if (el is null)
                            {
                                return false;
                            }
                            else
                            {
                                return bool.Parse(el.Value);
                            }
                        }

                        /// <summary>
                        /// Finds or appends the DopUslugi element under general; its flag children
                        /// are never created.
                        /// </summary>
                        public XMLDopUslugi(XElement xgeneral)
                        {
                            XElement ele = xgeneral.Element("DopUslugi");
                            if (ele is null)
                            {
                                ele = new XElement("DopUslugi");
                                xgeneral.Add(ele);
                            }

                            this.DopUslugi = ele;
                        }
                    }

                    /// <summary>
                    /// Wraps the lowercase tarifetp element, holding two flags of its own and the
                    /// Universal branch below it.
                    /// </summary>
                    public class XMLTarifetp
                    {
                        // Корневой елемент tarifetp
                        public XElement Tarifetp;

                        public XMLUniversal Universal { get; set; }

                        public bool Referi
                        {
                            get
                            {
                                return GetBoolValue("Referi");
                            }
                        }

                        public bool Torg223
                        {
                            get
                            {
                                return GetBoolValue("Torg223");
                            }
                        }

                        /// <summary>
                        /// Reads only direct children of tarifetp, so flags inside Universal or
                        /// deeper are not seen here.
                        /// </summary>
                        private bool GetBoolValue(string elName)
                        {
                            var el = this.Tarifetp.Element(elName);
                            if (el is null)
                            {
                                return false;
                            }
                            else
                            {
                                return bool.Parse(el.Value);
                            }
                        }

                        /// <summary>
                        /// Finds or appends tarifetp, then builds Universal, which in turn builds
                        /// Optimalnyi and FETP, so one call can add three nested levels.
                        /// </summary>
                        public XMLTarifetp(XElement xgeneral)
                        {
                            // Lowercase name: a child spelled Tarifetp is not matched.
                            XElement ele = xgeneral.Element("tarifetp");
                            if (ele is null)
                            {
                                ele = new XElement("tarifetp");
                                xgeneral.Add(ele);
                            }

                            this.Tarifetp = ele;

                            // Universal is created after tarifetp is attached, so it hangs under
                            // the element kept in the field.
                            this.Universal = new XMLTarifetp.XMLUniversal(ele);
                        }

                        /// <summary>
                        /// Unlike its five element flags, the branch's own on state is an attribute
                        /// named Universal on the Universal element.
                        /// </summary>
                        public class XMLUniversal
                        {
                            // Корневой елемент Universal
                            public XElement Universal;

                            public XMLOptimalnyi Optimalnyi { get; set; }
                            /// <summary>
                            /// Attribute absent reads as false; the constructors never add it, so
                            /// on a newly created branch it stays false.
                            /// </summary>
                            public bool IsUniversal
                            {
                                get
                                {
                                    var el = this.Universal.Attribute("Universal");
                                    if (el is null)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        // Parsed like the element flags, so an attribute value
                                        // other than true or false throws FormatException.
                                        return bool.Parse(el.Value);
                                    }
                                }
                            }

                            public bool B2B
                            {
                                get
                                {
                                    return GetBoolValue("B2B");
                                }
                            }

                            public bool uTender
                            {
                                get
                                {
                                    return GetBoolValue("uTender");
                                }
                            }

                            public bool zakupki223
                            {
                                get
                                {
                                    return GetBoolValue("zakupki223");
                                }
                            }

                            public bool Sibirskaya
                            {
                                get
                                {
                                    return GetBoolValue("Sibirskaya");
                                }
                            }

                            /// <summary>
                            /// EFRSB here is a child of Universal and separate from the lowercase
                            /// efrsb flag under UGIS.
                            /// </summary>
                            public bool EFRSB
                            {
                                get
                                {
                                    return GetBoolValue("EFRSB");
                                }
                            }

                            /// <summary>
                            /// Reads only direct children of Universal, so AETP under Optimalnyi is
                            /// not seen here.
                            /// </summary>
                            private bool GetBoolValue(string elName)
                            {
                                var el = this.Universal.Element(elName);
                                if (el is null)
                                {
                                    return false;
                                }
                                else
                                {
                                    return bool.Parse(el.Value);
                                }
                            }

                            /// <summary>
                            /// Finds or appends Universal under tarifetp, then builds the
                            /// Optimalnyi branch beneath it.
                            /// </summary>
                            public XMLUniversal(XElement xTarifetp)
                            {
                                XElement ele = xTarifetp.Element("Universal");
                                if (ele is null)
                                {
                                    ele = new XElement("Universal");
                                    xTarifetp.Add(ele);
                                }

                                this.Universal = ele;
                                this.Optimalnyi = new XMLOptimalnyi(ele);
                            }

                            /// <summary>
                            /// Third nested tariff level: an Optimalnyi attribute for its own
                            /// state, one AETP element flag and the FETP branch.
                            /// </summary>
                            public class XMLOptimalnyi
                            {
                                // Корневой елемент Optimalnyi
                                public XElement Optimalnyi;

                                public XMLFETP FETP { get; set; }

                                /// <summary>
                                /// Reads the Optimalnyi attribute of the Optimalnyi element; absent
                                /// gives false and is never added by the constructor.
                                /// </summary>
                                public bool IsOptimalnyi
                                {
                                    get
                                    {
                                        var el = this.Optimalnyi.Attribute("Optimalnyi");
                                        if (el is null)
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            return bool.Parse(el.Value);
                                        }
                                    }
                                }

                                public bool AETP
                                {
                                    get
                                    {
                                        return GetBoolValue("AETP");
                                    }
                                }

                                private bool GetBoolValue(string elName)
                                {
                                    var el = this.Optimalnyi.Element(elName);
                                    if (el is null)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        return bool.Parse(el.Value);
                                    }
                                }

                                /// <summary>
                                /// Finds or appends Optimalnyi under Universal, then builds FETP
                                /// beneath it.
                                /// </summary>
                                public XMLOptimalnyi(XElement xUniversal)
                                {
                                    XElement ele = xUniversal.Element("Optimalnyi");
                                    if (ele is null)
                                    {
                                        ele = new XElement("Optimalnyi");
                                        xUniversal.Add(ele);
                                    }

                                    this.Optimalnyi = ele;
                                    this.FETP = new XMLFETP(ele);
                                }

                                /// <summary>
                                /// Deepest tariff level, six elements below the root: an FETP
                                /// attribute for its own state and three element flags.
                                /// </summary>
                                public class XMLFETP
                                {
                                    // Корневой елемент FETP
                                    public XElement FETP;

                                    /// <summary>
                                    /// Reads the FETP attribute of the FETP element; absent gives
                                    /// false, other text than true or false throws.
                                    /// </summary>
                                    public bool IsFETP
                                    {
                                        get
                                        {
                                            var el = this.FETP.Attribute("FETP");
                                            if (el is null)
                                            {
                                                return false;
                                            }
                                            else
                                            {
                                                return bool.Parse(el.Value);
                                            }
                                        }
                                    }

                                    public bool Admin
                                    {
                                        get
                                        {
                                            return GetBoolValue("Admin");
                                        }
                                    }

                                    public bool UpolnomSpec
                                    {
                                        get
                                        {
                                            return GetBoolValue("UpolnomSpec");
                                        }
                                    }

                                    public bool SpecsPravomPodpisi
                                    {
                                        get
                                        {
                                            return GetBoolValue("SpecsPravomPodpisi");
                                        }
                                    }

                                    /// <summary>
                                    /// Absent flag elements read as false; present ones must hold
                                    /// parseable boolean text.
                                    /// </summary>
                                    private bool GetBoolValue(string elName)
                                    {
                                        var el = this.FETP.Element(elName);
                                        if (el is null)
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            return bool.Parse(el.Value);
                                        }
                                    }

                                    /// <summary>
                                    /// Finds or appends the FETP element under Optimalnyi; no
                                    /// children or attributes are created.
                                    /// </summary>
                                    public XMLFETP(XElement xOptimalnyi)
                                    {
                                        XElement ele = xOptimalnyi.Element("FETP");
                                        if (ele is null)
                                        {
                                            ele = new XElement("FETP");
                                            xOptimalnyi.Add(ele);
                                        }

                                        this.FETP = ele;
                                    }
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Wraps the organization element: twelve text fields of its own plus four nested
                /// groups.
                /// </summary>
                public class XMLOrganization
                {
                    // Корневой елемент organization
                    private XElement organization;

                    public XMLCertificateowner Certificateowner { get; set; }
                    public XMLContact Contact { get; set; }
                    public XMLIssued Issued { get; set; }
                    public XMLBank Bank { get; set; }

                    /// <summary>
                    /// Read again on each get; none of the text properties has a setter.
                    /// </summary>
                    public string TipUchastnika
                    {
                        get
                        {
                            return GetStringValue("TipUchastnika");
                        }
                    }

                    public string fulltitle
                    {
                        get
                        {
                            return GetStringValue("fulltitle");
                        }
                    }

                    public string title
                    {
                        get
                        {
                            return GetStringValue("title");
                        }
                    }

                    public string inn
                    {
                        get
                        {
                            return GetStringValue("inn");
                        }
                    }

                    public string department
                    {
                        get
                        {
                            return GetStringValue("department");
                        }
                    }

                    public string kpp
                    {
                        get
                        {
                            return GetStringValue("kpp");
                        }
                    }

                    public string ogrn
                    {
                        get
                        {
                            return GetStringValue("ogrn");
                        }
                    }

                    public string kpfss
                    {
                        get
                        {
                            return GetStringValue("kpfss");
                        }
                    }

                    public string rnsfss
                    {
                        get
                        {
                            return GetStringValue("rnsfss");
                        }
                    }

                    /// <summary>
                    /// address, mailaddress and actualaddress are three separate elements, each
                    /// returned whole; splitting is left to callers such as SplitAddress.
                    /// </summary>
                    public string address
                    {
                        get
                        {
                            return GetStringValue("address");
                        }
                    }

                    public string mailaddress
                    {
                        get
                        {
                            return GetStringValue("mailaddress");
                        }
                    }

                    public string actualaddress
                    {
                        get
                        {
                            return GetStringValue("actualaddress");
                        }
                    }

                    /// <summary>
                    /// A missing element returns an empty string, so a caller cannot tell an absent
                    /// element from an empty one; the text is not trimmed.
                    /// </summary>
                    private string GetStringValue(string elName)
                    {
                        var el = this.organization.Element(elName);
                        if (el is null)
                        {
                            return "";
                        }
                        else
                        {
                            // Value joins all text inside the element, including nested elements'
                            // text.
                            return el.Value;
                        }
                    }

                    /// <summary>
                    /// Finds or appends organization under abonent, then builds its four groups.
                    /// </summary>
                    public XMLOrganization(XElement xabonent)
                    {
                        XElement ele = xabonent.Element("organization");
                        if (ele is null)
                        {
                            ele = new XElement("organization");
                            xabonent.Add(ele);
                        }

                        this.organization = ele;

                        // Groups are built in this order, so on an empty organization the new
                        // children appear as certificateowner, contact, issued, bank.
                        this.Certificateowner = new XMLCertificateowner(ele);
                        this.Contact = new XMLContact(ele);
                        // Issued wraps the issued element.
                        this.Issued = new XMLIssued(ele);
                        this.Bank = new XMLBank(ele);
                    }

                    /// <summary>
                    /// Six text fields stored as child elements of certificateowner.
                    /// </summary>
                    public class XMLCertificateowner
                    {
                        // Корневой елемент certificateowner
                        public XElement certificateowner;

                        public string position
                        {
                            get
                            {
                                return GetStringValue("position");
                            }
                        }
                        public string surname
                        {
                            get
                            {
                                return GetStringValue("surname");
                            }
                        }
                        public string name
                        {
                            get
                            {
                                return GetStringValue("name");
                            }
                        }
                        public string patronymic
                        {
                            get
                            {
                                return GetStringValue("patronymic");
                            }
                        }
                        public string email
                        {
                            get
                            {
                                return GetStringValue("email");
                            }
                        }
                        public string actsBase
                        {
                            get
                            {
                                return GetStringValue("actsBase");
                            }
                        }

                        /// <summary>
                        /// Absent elements give an empty string; present ones give their full text
                        /// unchanged.
                        /// </summary>
                        private string GetStringValue(string elName)
                        {
                            var el = this.certificateowner.Element(elName);
                            if (el is null)
                            {
                                return "";
                            }
                            else
                            {
                                return el.Value;
                            }
                        }

                        /// <summary>
                        /// Finds or appends certificateowner under organization; its text children
                        /// are never created.
                        /// </summary>
                        public XMLCertificateowner(XElement xorganization)
                        {
                            XElement ele = xorganization.Element("certificateowner");
                            if (ele is null)
                            {
                                ele = new XElement("certificateowner");
                                xorganization.Add(ele);
                            }

                            this.certificateowner = ele;
                        }
                    }

                    /// <summary>
                    /// Seven text fields stored as child elements of contact; position, surname,
                    /// name, patronymic and email reuse the same element names as certificateowner
                    /// and issued under another parent.
                    /// </summary>
                    public class XMLContact
                    {
                        // Корневой елемент Contact
                        public XElement contact;

                        public string position
                        {
                            get
                            {
                                return GetStringValue("position");
                            }
                        }
                        public string surname
                        {
                            get
                            {
                                return GetStringValue("surname");
                            }
                        }
                        public string name
                        {
                            get
                            {
                                return GetStringValue("name");
                            }
                        }
                        public string patronymic
                        {
                            get
                            {
                                return GetStringValue("patronymic");
                            }
                        }
                        public string email
                        {
                            get
                            {
                                return GetStringValue("email");
                            }
                        }
                        public string phone
                        {
                            get
                            {
                                return GetStringValue("phone");
                            }
                        }
                        public string fax
                        {
                            get
                            {
                                return GetStringValue("fax");
                            }
                        }

                        /// <summary>
                        /// Absent elements give an empty string; present ones give their full text
                        /// unchanged.
                        /// </summary>
                        private string GetStringValue(string elName)
                        {
                            var el = this.contact.Element(elName);
                            if (el is null)
                            {
                                return "";
                            }
                            else
                            {
                                return el.Value;
                            }
                        }

                        /// <summary>
                        /// Finds or appends contact under organization; its text children are never
                        /// created.
                        /// </summary>
                        public XMLContact(XElement xorganization)
                        {
                            XElement ele = xorganization.Element("contact");
                            if (ele is null)
                            {
                                ele = new XElement("contact");
                                xorganization.Add(ele);
                            }

                            this.contact = ele;
                        }
                    }

                    /// <summary>
                    /// Eleven text fields stored as child elements of issued.
                    /// </summary>
                    public class XMLIssued
                    {
                        // Корневой елемент issued
                        public XElement issued;

                        public string position
                        {
                            get
                            {
                                return GetStringValue("position");
                            }
                        }
                        public string surname
                        {
                            get
                            {
                                return GetStringValue("surname");
                            }
                        }
                        public string name
                        {
                            get
                            {
                                return GetStringValue("name");
                            }
                        }
                        public string patronymic
                        {
                            get
                            {
                                return GetStringValue("patronymic");
                            }
                        }
                        public string email
                        {
                            get
                            {
                                return GetStringValue("email");
                            }
                        }
                        public string phone
                        {
                            get
                            {
                                return GetStringValue("phone");
                            }
                        }
                        public string fax
                        {
                            get
                            {
                                return GetStringValue("fax");
                            }
                        }
                        public string snils
                        {
                            get
                            {
                                return GetStringValue("snils");
                            }
                        }
                        public string passportIssued
                        {
                            get
                            {
                                return GetStringValue("passportIssued");
                            }
                        }
                        public string SNpassport
                        {
                            get
                            {
                                return GetStringValue("SNpassport");
                            }
                        }
                        public string kengineer
                        {
                            get
                            {
                                return GetStringValue("kengineer");
                            }
                        }

                        /// <summary>
                        /// Absent elements give an empty string; present ones give their full text
                        /// unchanged.
                        /// </summary>
                        private string GetStringValue(string elName)
                        {
                            var el = this.issued.Element(elName);
                            if (el is null)
                            {
                                return "";
                            }
                            else
                            {
                                return el.Value;
                            }
                        }

                        /// <summary>
                        /// Finds or appends issued under organization; its text children are never
                        /// created.
                        /// </summary>
                        public XMLIssued(XElement xorganization)
                        {
                            XElement ele = xorganization.Element("issued");
                            if (ele is null)
                            {
                                ele = new XElement("issued");
                                xorganization.Add(ele);
                            }

                            this.issued = ele;
                        }
                    }

                    /// <summary>
                    /// Four text fields stored as child elements of bank.
                    /// </summary>
                    public class XMLBank
                    {
                        // Корневой елемент bank
                        public XElement bank;

                        /// <summary>
                        /// Reads the title element under bank, separate from the organization's own
                        /// title one level up.
                        /// </summary>
                        public string title
                        {
                            get
                            {
                                return GetStringValue("title");
                            }
                        }
                        public string correspondentacct
                        {
                            get
                            {
                                return GetStringValue("correspondentacct");
                            }
                        }
                        public string bik
                        {
                            get
                            {
                                return GetStringValue("bik");
                            }
                        }
                        public string acct
                        {
                            get
                            {
                                return GetStringValue("acct");
                            }
                        }

                        /// <summary>
                        /// Absent elements give an empty string; present ones give their full text
                        /// unchanged.
                        /// </summary>
                        private string GetStringValue(string elName)
                        {
                            var el = this.bank.Element(elName);
                            if (el is null)
                            {
                                return "";
                            }
                            else
                            {
                                return el.Value;
                            }
                        }

                        /// <summary>
                        /// Finds or appends bank under organization; its text children are never
                        /// created.
                        /// </summary>
                        public XMLBank(XElement xorganization)
                        {
                            XElement ele = xorganization.Element("bank");
                            if (ele is null)
                            {
                                ele = new XElement("bank");
                                xorganization.Add(ele);
                            }

                            this.bank = ele;
                        }
                    }
                }
            }
        }
    }
}
