/*
 * Main window that hosts one module control (UC_Obiekt) at a time in frmPanel and merges that
 * control's toolbars into the form's own bars. On load it either opens the database choice and
 * exits, or checks the licence, shows a splash, runs the login dialog and then opens the
 * settlements module. A successful login copies configuration parameters into static fields of
 * Cl_Wspolna, where the rest of the program reads them. Navigation items and menu items both go
 * through PanelDodajObiekt, which swaps the panel content. Each Controls.Add on the panel raises
 * frmPanel_ControlAdded, which loads variants and merges menus for the new control.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using renbeRen.Rozliczenia;
using renbeRen.Harmonogram;
using elmeTia.Administracja;
using elmeTia.Licencja;

namespace elmeTia
{
    public partial class Frm_Glowna : XtraForm
    {
        //Zmienne do zapamiętania 5 ostatnio wyświetlonych kontrolek
        System.Collections.Generic.List<UC_Obiekt> vrcListaObiektow;
        /// <summary>
        /// Cap on the history list; PanelDodajObiekt drops the oldest entry once the list reaches
        /// this count.
        /// </summary>
        int vrcListaObiektowDlugosc;

        public Frm_Glowna()
        {
            InitializeComponent();
            this.Text = Cl_Wspolna.vrsProgramNazwa;
            vrcListaObiektow = new System.Collections.Generic.List<UC_Obiekt>();
            vrcListaObiektowDlugosc = 5;

            // The connection string is set here, before Load runs, so the login and licence steps
            // in Frm_Glowna_Load start from the value saved in application settings.
            Cl_Wspolna.vrsCiagPolaczenia = renbeRen.Properties.Settings.Default.SzkieletConnectionString;

        }

        private void Frm_Glowna_Load(object sender, EventArgs e)
        {
            try
            {
                // The Start setting selects the database-choice mode; in that mode WybierzBaze
                // always ends the application, so no login happens in that run.
                if (renbeRen.Properties.Settings.Default.Start)
                {
                    //Wybór podmiotu
                    WybierzBaze();
                }
                else
                {
                    Cl_Licencja3 gLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
                    // Only a result of 0 from Weryfikacja lets the program continue; any other
                    // value ends the application.
                    if (gLicencja.Weryfikacja() == 0)
                    {
                        // Only the first entry of the licence's NIP collection is shown on the
                        // splash.
                        Frm_Splash gFrmSplash = new Frm_Splash(true, string.Format("Licencja dla:\n{0}\nNIP: {1}", gLicencja.NazwaFirmy, gLicencja.NIP[0]));
                        gFrmSplash.ShowDialog();
                        #region Wewnętrzne
                        // The settlements module is opened only when the login dialog was
                        // confirmed; on cancel Zaloguj has already asked the application to exit.
                        if (Zaloguj(false, true))
                        {
                            ZaladujRozliczenia();
                        }
                        #endregion
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
            }
            catch (SqlException m)
            {
                // A database error is handled by mode: in database-choice mode it is only
                // reported, otherwise the user may pick a server again before the program exits
                // either way.
                if (renbeRen.Properties.Settings.Default.Start)
                {
                    Cl_Wspolna.Blad(m.Message);
                    Application.Exit();
                }
                else
                {
                    if (Cl_Wspolna.Pytanie("Nastąpił błąd połączenia z serwerem.\nWybrać ponownie serwer?"))
                    {
                        Cl_Wspolna.WybierzPodmiot(true, true);
                    }
                    Application.Exit();
                }
            }
            catch (Exception m)
            {
                Cl_Wspolna.Blad(m.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// The first argument marks a change of subject from the menu rather than the first login;
        /// the second is passed on to the login dialog. Returns true only when the dialog ends with
        /// OK.
        /// </summary>
        private bool Zaloguj(bool vrpZmianaPodmiotu, bool vrpPominNIPWlasciela)
        {
            //Przechowanie starych wartości połączenia do InsERT
            string gPolaczenie = Cl_Wspolna.vrsCiagPolaczenia;
            bool gLogowanieOk = false;
            //Uruchomienie okna logowania
            Frm_Logowanie gLogowanie = new Frm_Logowanie(true, InsertSystem.GTNavireo, vrpPominNIPWlasciela);
            // On OK the status bar and parameters are refreshed; the same dialog result decides
            // the return value.
            if(gLogowanie.ShowDialog() == DialogResult.OK)
            {
                //Ustaw tytuł opisujący połączenie

                this.stlZalogowany.Caption = string.Format("Podmiot: {0} Użytkownik: {1}", gLogowanie.Podmiot, Cl_Wspolna.vrsUzytkownikNazwa);

                // Parameters must be reloaded after each login because the chosen subject may hold
                // different values.
                ZaladujParametry();

                // On a change of subject the shown module is refreshed with Odswiez(true) and its
                // variants re-attached; on the first login the window is only maximised.
                if (vrpZmianaPodmiotu)
                {
                    //Jeżeli jest jakas kontrolka w panelu, sprawdź czy trzeba ją odswieżyć
                    if (frmPanel.Controls.Count > 0)
                    {
                        ((UC_Obiekt) frmPanel.Controls[0]).Odswiez(true);
                        //Pokaż warianty
                        PodepnijWarianty();
                    }

                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                gLogowanieOk = true;
            }
            else
            {
                // A cancelled change of subject restores the connection string saved before the
                // dialog, so the session keeps the previous subject; a cancelled first login
                // exits.
                if (vrpZmianaPodmiotu)
                {
                    Cl_Wspolna.vrsCiagPolaczenia = gPolaczenie;
                }
                else
                {
                    Application.Exit();
                }
            }
            return gLogowanieOk;
        }

        /// <summary>
        /// Each parameter falls back to a default both when its entry is missing and when its value
        /// is null: 7 days for the three list ranges, 0 for the default VAT register and category.
        /// If the value is 14, for example, vrsIloscDniRozliczenia becomes 14. A value
        /// Convert.ToInt32 cannot turn into a number throws out of this method.
        /// </summary>
        private void ZaladujParametry()
        {

            //Załadowanie zmiennych globalnych
            Cl_Wspolna.vrgParametr.Zaladuj();

            Cl_Parametr gParametr;

            gParametr = Cl_Wspolna.vrgParametr.Pobierz("pa_ildniRoz");
            if (gParametr != null)
            {
                Cl_Wspolna.vrsIloscDniRozliczenia = Convert.ToInt32(gParametr.Wartosc ?? 7);
            }
            else
            {
                Cl_Wspolna.vrsIloscDniRozliczenia = 7;
            }

            gParametr = Cl_Wspolna.vrgParametr.Pobierz("pa_ildniHarm");
            if (gParametr != null)
            {
                Cl_Wspolna.vrsIloscDniHarmonogram = Convert.ToInt32(gParametr.Wartosc ?? 7);
            }
            else
            {
                Cl_Wspolna.vrsIloscDniHarmonogram = 7;
            }

            gParametr = Cl_Wspolna.vrgParametr.Pobierz("pa_ildniHist");
            if (gParametr != null)
            {
                Cl_Wspolna.vrsIloscDniHistoria = Convert.ToInt32(gParametr.Wartosc ?? 7);
            }
            else
            {
                Cl_Wspolna.vrsIloscDniHistoria = 7;
            }

            //Domyślny rejestr VAT
            gParametr = Cl_Wspolna.vrgParametr.Pobierz("pa_domRej");
            if (gParametr != null)
            {
                Cl_Wspolna.vrsDomyslnyRejestr = Convert.ToInt32(gParametr.Wartosc ?? 0);
            }
            else
            {
                Cl_Wspolna.vrsDomyslnyRejestr = 0;
            }

            //Domyślna kategoria VAT
            gParametr = Cl_Wspolna.vrgParametr.Pobierz("pa_domKat");
            if (gParametr != null)
            {
                Cl_Wspolna.vrsDomyslnaKategoria = Convert.ToInt32(gParametr.Wartosc ?? 0);
            }
            else
            {
                Cl_Wspolna.vrsDomyslnaKategoria = 0;
            }
            
            
        }

        #region Otwieranie okien, baz itp.

        /// <summary>
        /// Metoda wywołuje okienko wyboru bazy, a następnie ją zapisuje w ustawieniach aplikacji
        /// </summary>
        private void WybierzBaze()
        {
            // The Start setting is passed on to WybierzPodmiot; the application is ended right
            // after, so the choice takes effect only on the next start.
            Cl_Wspolna.WybierzPodmiot(renbeRen.Properties.Settings.Default.Start, true, InsertSystem.GT);
            Application.Exit();
        }
        #endregion

        #region Metody związane z panelem głównym
        //Metoda czyścząca panel
        private void PanelWyczysc()
        {
            //Sprawdź czy panel ma kontrolki
            if (frmPanel.Controls.Count > 0)
            {
                //Podepnij PozycjeMenu z kontrolki, która znajduje się aktualnie w panelu
                PodepnijPozycjeMenu(false);
                // The control is taken before Clear so it can still be disposed or kept once it is
                // off the panel.
                UC_Obiekt gKontrolkaUsunieta = (UC_Obiekt)frmPanel.Controls[0];
                frmPanel.Controls.Clear();
                // A control kept in the history list is shown again later; any other is released.
                if (!vrcListaObiektow.Contains(gKontrolkaUsunieta))
                {
                    // The menus were unmerged above while the control was still in the panel,
                    // because PodepnijPozycjeMenu reads the control from Controls[0].
                    gKontrolkaUsunieta.Dispose();
                }
            }
        }

        //Metoda dodająca obiekt do panelu
        private int PanelDodajObiekt(UC_Obiekt vrpKontrolka, bool vrpPamietajHistorie)
        {
            // Returns 1 when a new control was placed in the panel and 0 when a control with the
            // same Name was already shown, in which case the passed control is disposed and the
            // panel is left as it was.
            int gWynik;

            if (vrpPamietajHistorie)
            {
                foreach (UC_Obiekt gKontrolkaHistoria in vrcListaObiektow)
                {
                    if (gKontrolkaHistoria.Name == vrpKontrolka.Name)
                    {
                        UC_Obiekt gKontrolkaWyciagnieta = gKontrolkaHistoria;
                        //Wyciągnij kontrolkę na pierwszy obiegu odczytu z listy
                        vrcListaObiektow.Remove(gKontrolkaHistoria);
                        //Dodaj aktualnie wyświetlaną kontrolkę do schowanej listy
                        UC_Obiekt gKontrolkaWyczyszczona = (UC_Obiekt)frmPanel.Controls[0];
                        vrcListaObiektow.Add(gKontrolkaWyczyszczona);
                        //Wyczyść panel
                        PanelWyczysc();
                        //Dodaj wczytaną kontrolkę do panelu
                        gKontrolkaWyciagnieta.Dock = DockStyle.Fill;
                        frmPanel.Controls.Add(gKontrolkaWyciagnieta);
                        //Podepnij PozycjeMenu do głównego menu
                        PodepnijPozycjeMenu(true);
                        //Zwrócony parametr powinien zarejestrować potrzebę odświeżenia
                        gWynik = 1;
                    }
                }
                //Jeżeli nie znaleziono kontrolki na liście zapamiętanych
                if (!frmPanel.Controls.ContainsKey(vrpKontrolka.Name))
                {
                    //Sprawdź czy kolejka obiektów nie przekroczyła maksymalnego rozmiaru
                    if (vrcListaObiektow.Count == vrcListaObiektowDlugosc)
                    {
                        // With the cap of 5, a full list loses its oldest entry at index 0, which
                        // is disposed, before the current control is appended, so the list never
                        // grows past 5.
                        UC_Obiekt gKontrolkaSmieci = vrcListaObiektow[0];
                        gKontrolkaSmieci.Dock = DockStyle.Fill;
                        vrcListaObiektow.RemoveAt(0);
                        gKontrolkaSmieci.Dispose();
                    }
                    //Dodaj aktualnie wyświetlaną kontrolkę do schowanej listy
                    if (frmPanel.Controls.Count > 0)
                    {
                        UC_Obiekt gKontrolkaWyczyszczona = (UC_Obiekt)frmPanel.Controls[0];
                        vrcListaObiektow.Add(gKontrolkaWyczyszczona);
                    }
                    //Wyczyść panel
                    PanelWyczysc();
                    //Dodaj wczytaną kontrolkę do panelu
                    vrpKontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(vrpKontrolka);
                    //Podepnij PozycjeMenu do głównego menu
                    PodepnijPozycjeMenu(true);
                    //Zwrócony parametr powinien zarejestrować potrzebę odświeżenia
                    gWynik = 1;
                }
                else
                {
                    vrpKontrolka.Dispose();
                    gWynik = 0;
                }
            }
            else
            {
                //Jeżeli nie znaleziono powtórki prostu wyczyść panel i wyświetl jakby nówkę
                if (!frmPanel.Controls.ContainsKey(vrpKontrolka.Name))
                {
                    //Wyczyść panel
                    PanelWyczysc();
                    //Dodaj wczytaną kontrolkę do panelu
                    vrpKontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(vrpKontrolka);
                    //Podepnij PozycjeMenu do głównego menu
                    PodepnijPozycjeMenu(true);
                    gWynik = 1;
                }
                else
                {
                    vrpKontrolka.Dispose();
                    gWynik = 0;
                }
            }
            //Edytuj tytuł panelu
            this.Text = string.Format("{0} - {1}", Cl_Wspolna.vrsProgramNazwa , vrpKontrolka.ModulNazwa);
            return gWynik;
        }

        //Metoda, która podpina pozycje menu z kontrolki do głównego menu
        private void PodepnijPozycjeMenu(bool vrpPodepnij)
        {
            //Sprawdź czy panel ma kontrolkę
            if (frmPanel.Controls.Count > 0)
            {
                // The module control supplies its own BarManager, whose bars are merged into this
                // form's bars by matching BarName, for example into frmToolBoxBottom through its
                // name "NarzedziaDol".
                DevExpress.XtraBars.BarManager gMenuDoPodpiecia = ((UC_Obiekt)frmPanel.Controls[0]).ZwrocBarManagera();
                //Sprawdź czy kontrolka nie zwraca nulla do podpięcia
                if (gMenuDoPodpiecia != null)
                {
                    // Both managers are forced to initialise so their Bars collections are filled
                    // before the name lookup.
                    frmBarManager.ForceInitialize();
                    gMenuDoPodpiecia.ForceInitialize();
                    foreach (DevExpress.XtraBars.Bar bar in gMenuDoPodpiecia.Bars)
                    {
                        // Bars of the module whose name matches no bar of this form are skipped.
                        DevExpress.XtraBars.Bar staryBar = frmBarManager.Bars[bar.BarName];
                        if (staryBar != null)
                        {
                            if (vrpPodepnij)
                            {
                                // Unmerging before merging keeps repeated calls, such as the one
                                // after Controls.Add and the one from frmPanel_ControlAdded, from
                                // stacking the same items twice; the module's own bar is hidden so
                                // its items show only in the merged bar.
                                staryBar.UnMerge();
                                staryBar.Merge(bar);
                                bar.Visible = false;
                            }
                            else
                            {
                                staryBar.UnMerge();
                            }
                        }
                    }
                }
            }
        }

        //Metoda, która wyszukuje warianty na kontrolce i podpina je pod główny menu
        private void PodepnijWarianty()
        {
            //Sprawdź czy panel ma kontrolkę
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt) frmPanel.Controls[0]).ZaladujWarianty();
                ((UC_Obiekt) frmPanel.Controls[0]).PodepnijWarianty(frmWariantLista);

                // Menus are merged again after the variants are attached to frmWariantLista.
                PodepnijPozycjeMenu(true);
            }
        }
        #endregion

        #region Zdarzenia menu górnego i dolnego

        //Metoda wywołująca odświeżenie kontrolki na panelu
        private void tbbOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Sprawdź czy panel ma kontrolkę
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).Odswiez(false);
            }
        }

        //Metoda, która wywołuje eksport danych z kontrolki
        private void tbbEksport_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Sprawdź czy panel ma kontrolkę
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).Eksport();
            }
        }

        //Metoda, która włącza edytor wariantów
        private void tbbKreatorWariantow_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Sprawdź czy panel ma kontrolkę
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).PokazEdytorWariantow();
                //Podepnij PozycjeMenu do głównego menu
                PodepnijPozycjeMenu(true);
            }
        }

        /// <summary>
        /// Raised on every Controls.Add on the panel, so each control shown through
        /// PanelDodajObiekt gets its variants attached here.
        /// </summary>
        private void frmPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            //Sprawdź czy panel ma kontrolkę na której trzeba odświeżyć warianty
            PodepnijWarianty();
        }
        #endregion

        #region Zdarzenia panelu bocznego w nawigacji

        private void nbiUstawienia_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the settings window modally; mmiSettings_ItemClick does the same from the main
            // menu.
            Frm_Ustawienia gUstawienia = new Frm_Ustawienia();
            gUstawienia.ShowDialog();
        }

        /// <summary>
        /// ZaladujRozliczenia, ZaladujHarmonogram and ZaladujHistorie each build a new control and
        /// show it without history; if the module is already shown, the new instance is discarded
        /// by PanelDodajObiekt.
        /// </summary>
        private void ZaladujRozliczenia()
        {
            UC_Rozliczenie gUC_Rozliczenie = new UC_Rozliczenie();
            PanelDodajObiekt(gUC_Rozliczenie, false);
        }

        private void ZaladujHarmonogram()
        {
            UC_Harmonogram gUC_Harmonogram = new UC_Harmonogram();
            PanelDodajObiekt(gUC_Harmonogram, false);
        }

        private void ZaladujHistorie()
        {
            UC_Historia gUC_Historia = new UC_Historia();
            PanelDodajObiekt(gUC_Historia, false);

        }

        private void nbiRozliczenia_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ZaladujRozliczenia();
        }

        private void nbiHarmonogram_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ZaladujHarmonogram();
        }

        private void nbiHistoria_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ZaladujHistorie();
        }

        #endregion

        #region Metody menu górnego jak Pokaż itp.

        private void nviRozliczeniaPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujRozliczenia();
        }

        private void nviRozliczeniaDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A separate, never-shown settlement control is used only to run Dodaj and is disposed
            // right after.
            UC_Rozliczenie gUC_Rozliczenie = new UC_Rozliczenie();
            gUC_Rozliczenie.Dodaj();
            gUC_Rozliczenie.Dispose();
            // The panel content is refreshed only when it is a settlement control, so the new
            // entry shows in the list.
            if (frmPanel.Controls[0].GetType() == typeof(UC_Rozliczenie))
            {
                ((UC_Rozliczenie) frmPanel.Controls[0]).Odswiez(false);
            }
        }

        private void nviHarmonogramPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujHarmonogram();
        }

        private void nviHistoriaPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujHistorie();
        }

        #endregion

        #region Zdarzenia menu górnego

        /// <summary>
        /// Wylogowanie/restart programu
        /// </summary>
        private void mmiWyloguj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restart ends this process and starts a new one, which goes through Frm_Glowna_Load
            // and the login again.
            Application.Restart();
        }

        /// <summary>
        /// Zamknięcie programu
        /// </summary>
        private void mmiZamknij_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only after the user confirms.
            if (Cl_Wspolna.Pytanie("Na pewno zamknąć program?"))
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Wyswietlenie ekranu z informacjami o programie
        /// </summary>
        private void mmiInformacje_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The information window is modal; this form waits until it closes.
            Frm_Program gFrmProgram = new Frm_Program();
            gFrmProgram.ShowDialog();
        }
        /// <summary>
        /// Zmiana podmiotu
        /// </summary>
        private void mmiZmienPodmiot_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing true keeps the application open and restores the previous connection if the
            // dialog is cancelled.
            Zaloguj(true, true);
        }

        /// <summary>
        /// Wyswietlenie formularza z ustawieniami programu
        /// </summary>
        private void mmiSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same modal settings window as the navigation item opens.
            Frm_Ustawienia gUstawienia = new Frm_Ustawienia();
            gUstawienia.ShowDialog();

        }

        #endregion


    }
}
