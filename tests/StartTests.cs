/*
 * Runs the program's non-public static Main by reflection, without calling Srodowisko.Przygotuj as
 * the other test classes do. It checks that the connection window appears, then closes it and
 * confirms the closing question.
 */
using System.Windows.Forms;
using elmeTia;
using Xunit;

namespace RMK.Tests
{
    public class StartTests
    {
        [Fact]
        public void BezLicencjiStartPokazujePodlaczenie()
        {
            bool vrlPokazano = false;
            Uzytkownik vrlUzytkownik = new Uzytkownik()
                .Krok(() =>
                {
                    Frm_Podlaczenie vrlOkno = Uzytkownik.Okno<Frm_Podlaczenie>();
                    vrlPokazano = vrlOkno.Visible;
                    vrlOkno.Pole<Button>("btnZamknij").PerformClick();
                });
            // Main returns only when its windows close, so it runs inside Uruchom, whose timer
            // plays the step and answers Yes.
            vrlUzytkownik.Uruchom(() => typeof(Frm_Glowna).Assembly.GetType("valvaNo.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null));
            Assert.True(vrlPokazano);
            Assert.Equal(new[] { "Na pewno zamknąć?" }, vrlUzytkownik.Komunikaty);
        }
    }
}
