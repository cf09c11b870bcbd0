using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a user does: the form is created and shown as Program.Main shows it, controls
/// are found by name, and every modal window the path opens is answered here.
/// </summary>
sealed class Ui : IDisposable
{
    public readonly Form1 Form = new Form1();
    /// <summary>Texts of the message boxes shown, in order.</summary>
    public readonly List<string> Messages = new List<string>();
    /// <summary>The button pressed in a message box; gets the message text.</summary>
    public Func<string, DialogResult> Answer = text => DialogResult.No;
    /// <summary>What the save and open dialogs return; null cancels them.</summary>
    public string FilePath;
    readonly Timer timer = new Timer { Interval = 50 };
    readonly HashSet<Form> answered = new HashSet<Form>();

    public Ui()
    {
        timer.Tick += (s, e) => AnswerOpenDialogs();
        timer.Start();
        Form.Show();
        Application.DoEvents();
    }

    void AnswerOpenDialogs()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
        {
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(f));
                f.DialogResult = Answer(Messages.Last());
            }
            else if (FilePath == null)
                f.DialogResult = DialogResult.Cancel;
            else
            {
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FilePath;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }
        }
    }

    public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();
    public CheckBox Box(string name) => Get<CheckBox>(name);
    public TextBoxBase Field(string name) => Get<TextBoxBase>(name);
    public void Tick(string name, bool value = true) => Box(name).Checked = value;
    /// <summary>The fields typed into, by name.</summary>
    public readonly List<string> Typed = new List<string>();
    public void Type(string name, string text)
    {
        Field(name).Text = text;
        Typed.Add(name);
    }

    /// <summary>Presses "Проверить и сохранить" and answers the save dialog with a new file.</summary>
    public string Save()
    {
        FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "privovik-" + Guid.NewGuid().ToString("N") + ".xml");
        Get<Button>("btnCheckAndSave").PerformClick();
        return FilePath;
    }

    /// <summary>Calls one of the form's own methods, as its handlers call it.</summary>
    public object Call(string method, params object[] args) =>
        typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
            .Invoke(Form, args);

    public string ReportDirectory =>
        (string)typeof(Form1).GetField("LocalAppDirectory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

    /// <summary>A complete application of a legal entity, every checked field filled.</summary>
    public Ui FillLegalEntity()
    {
        Tick("cbFaceTypeJur");
        Type("tbFullCompanyName", "Общество с ограниченной ответственностью \"Ромашка\"");
        Type("tbShortCompanyName", "ООО \"Ромашка\"");
        Type("tbAddressJurIndex", "630099");
        Type("tbAddressJurCity", "Новосибирск");
        Type("tbAddressJurRegion", "Новосибирская обл.");
        Type("tbAddressJurDistrict", "Центральный");
        Type("tbAddressJurStreet", "ул. Ленина, д. 5");
        Tick("cbAddressPostMatch");
        Type("tbAddressFactIndex", "630007");
        Type("tbAddressFactCity", "Бердск");
        Type("tbAddressFactRegion", "Новосибирская обл.");
        Type("tbAddressFactStreet", "ул. Мира 1");
        Type("tbINN", "5406123456");
        Type("tbKPP", "540601001");
        Type("tbOGRN", "1025400000001");
        Type("tbBank", "Сибирский банк");
        Type("tbBIK", "045004641");
        Type("tbKCLC", "30101810500000000641");
        Type("tbPC", "40702810400000000001");
        Type("tbBossPosition", "Директор");
        Type("tbBossShurname", "Иванов");
        Type("tbBossName", "Пётр");
        Type("tbBossLastname", "Сергеевич");
        Type("tbBossEmail", "boss@romashka.ru");
        Type("tbBossMotivation", "Устава");
        Type("tbContactPosition", "Менеджер");
        Type("tbContactShurname", "Петрова");
        Type("tbContactName", "Анна");
        Type("tbContactLastname", "Ивановна");
        Type("tbContactEmail", "anna@romashka.ru");
        Type("tbContactPhone", "+7 383 000-00-01");
        Type("tbContactFax", "+7 383 000-00-02");
        Type("tbOwnerPosition", "Бухгалтер");
        Type("tbOwnerShurname", "Сидоров");
        Type("tbOwnerName", "Олег");
        Type("tbOwnerLastname", "Павлович");
        Type("tbOwnerEmail", "oleg@romashka.ru");
        Type("tbOwnerPhone", "+7 383 000-00-03");
        Type("tbOwnerFax", "+7 383 000-00-04");
        Type("tbOrganisationSquad", "Бухгалтерия");
        Type("tbSNILS", "12345678901");
        Type("tbPasport", "5001123456");
        Type("tbPasportGived", "ОУФМС по Новосибирской обл. 01.02.2010");
        return this;
    }

    public void Dispose()
    {
        timer.Dispose();
        Form.Dispose();
    }
}
