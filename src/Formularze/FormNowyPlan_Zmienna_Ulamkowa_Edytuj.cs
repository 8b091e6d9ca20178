/*
 * Turns the fractional-variable add form into an editor. It finds the edited variable in the plan
 * by index and name, fills the name and range boxes with the given strings, and checks each
 * candidate that the variable already lists as interacting.
 */
using System.Threading;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Edycja zmiennej ułamkowej: formularz dodawania z obecnymi wartościami i zaznaczonymi
    /// zmiennymi generującymi.
    /// </summary>
    public partial class FormNowyPlan_Zmienna_Ulamkowa_Edytuj : FormNowyPlan_Zmienna_Ulamkowa_Dodaj
    {
        public FormNowyPlan_Zmienna_Ulamkowa_Edytuj(FormNowyPlan parent, PlanEksperymentow plan, int idZmiennej, string nazwa, string min, string max, Kolory kolory)
            : base(parent, plan, kolory)
        {
            InitializeComponent();
            // The plan must hold a variable with both this index and this name. Otherwise Find
            // returns null and the checkbox loop below fails.
            edytowana = plan.zmienne.Find(p => p.indeks == idZmiennej && p.nazwa == nazwa);

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") this.Text = "Edytuj zmienną ułamkową";
            else this.Text = "Edit fractional variable";

            textBoxNazwa.Text = nazwa;
            textBoxMin.Text = min;
            textBoxMax.Text = max;
            for (int i = 0; i < zmienneDoWyboru.Count; i++)
                checkedListBoxZmienne.SetItemChecked(i, edytowana.zmienneWspoldzialajace.Contains(zmienneDoWyboru[i]));
        }
    }
}
