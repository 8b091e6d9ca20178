/*
 * Extends the variable dialog with a checklist of the plan's main variables and saves the entry as
 * fractional, with the ticked variables as its generators. The list rows follow zmienneDoWyboru in
 * order, as WybraneZmienne needs.
 */
using System.Collections.Generic;
using System.Threading;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Dodawanie zmiennej ułamkowej: jak zmiennej głównej, z listą zmiennych głównych, których
    /// iloczyn ją generuje (DodajWartosciZmiennychDodatkowychDoPlanu).
    /// </summary>
    public partial class FormNowyPlan_Zmienna_Ulamkowa_Dodaj : FormNowyPlan_Zmienna_Dodaj
    {
        protected List<Zmienna> zmienneDoWyboru;

        public FormNowyPlan_Zmienna_Ulamkowa_Dodaj(FormNowyPlan parent, PlanEksperymentow plan, Kolory kolory)
            : base(parent, plan, kolory)
        {
            InitializeComponent();
            // The base DostosujKolory does not touch this list, so its colours are set here.
            checkedListBoxZmienne.BackColor = kolory.textbox;
            checkedListBoxZmienne.ForeColor = kolory.czcionkaCiemny;

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                this.Text = "Dodaj zmienną ułamkową";
                labelZmienne.Text = "Zmienne generujące:";
            }
            else
            {
                this.Text = "Add fractional variable";
                labelZmienne.Text = "Generating variables:";
            }

            // Only main variables are offered here, unlike the interaction-effect form, which also
            // offers fractional ones.
            zmienneDoWyboru = plan.zmienne.FindAll(p => p.glowna);
            foreach (Zmienna z in zmienneDoWyboru)
                checkedListBoxZmienne.Items.Add(z.nazwa);
        }

        protected override void Zapisz(string nazwa, double min, double max)
        {
            List<Zmienna> wybrane = FormNowyPlan_EfektWspoldzialania_Dodaj.WybraneZmienne(checkedListBoxZmienne, zmienneDoWyboru);
            // With fewer than two ticks nothing is saved and the form stays open.
            if (wybrane != null)
                ZapiszZmienna(nazwa, min, max, false, wybrane);
        }
    }
}
