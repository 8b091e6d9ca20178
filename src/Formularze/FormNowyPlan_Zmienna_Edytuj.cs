/*
 * Opens the variable dialog filled with an existing variable's name and bounds, and sets edytowana
 * so that OK edits that variable instead of adding one.
 */
using System.Threading;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Edycja zmiennej głównej: formularz dodawania z wpisanymi obecnymi wartościami.
    /// </summary>
    public partial class FormNowyPlan_Zmienna_Edytuj : FormNowyPlan_Zmienna_Dodaj
    {
        public FormNowyPlan_Zmienna_Edytuj(FormNowyPlan parent, PlanEksperymentow plan, int idZmiennej, string nazwa, string min, string max, Kolory kolory)
            : base(parent, plan, kolory)
        {
            InitializeComponent();
            // Matches on both index and name. With no match, edytowana stays null and saving would
            // add a new variable.
            edytowana = plan.zmienne.Find(p => p.indeks == idZmiennej && p.nazwa == nazwa);

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") this.Text = "Edytuj zmienną";
            else this.Text = "Edit variable";

            textBoxNazwa.Text = nazwa;
            textBoxMin.Text = min;
            textBoxMax.Text = max;
        }
    }
}
