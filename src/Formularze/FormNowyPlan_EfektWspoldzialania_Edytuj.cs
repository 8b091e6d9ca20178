/*
 * Opens the interaction-effect dialog for an existing effect. The base constructor fills the list,
 * then the effect is looked up by index and its variables are ticked again, and OK replaces it
 * under the same index.
 */
using System.Threading;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Edycja efektu współdziałania: formularz dodawania z zaznaczonymi obecnymi zmiennymi.
    /// </summary>
    public partial class FormNowyPlan_EfektWspoldzialania_Edytuj : FormNowyPlan_EfektWspoldzialania_Dodaj
    {
        public FormNowyPlan_EfektWspoldzialania_Edytuj(FormNowyPlan parent, PlanEksperymentow plan, int idZmiennej, Kolory kolory)
            : base(parent, plan, kolory)
        {
            InitializeComponent();
            edytowana = plan.zmienne.Find(p => p.indeks == idZmiennej && p.efektWspoldzialania);

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") this.Text = "Edytuj efekt współdziałania";
            else this.Text = "Edit interaction effect";

            // Assumes an effect with that index exists. A box is ticked when the effect's list
            // contains that plan variable.
            for (int i = 0; i < zmienneDoWyboru.Count; i++)
                checkedListBoxZmienne.SetItemChecked(i, edytowana.zmienneWspoldzialajace.Contains(zmienneDoWyboru[i]));
        }
    }
}
