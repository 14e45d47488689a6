/*
 * Exercises the FTP client class against a real FTP server on the loopback interface. SerwerFtp
 * builds a temporary tree with a served directory (a.txt and sub/b.txt) and a local directory,
 * picks a free port, starts pyftpdlib there with write permission, and waits until it accepts TCP
 * connections; Dispose kills the process and deletes the tree. Through IClassFixture xUnit creates
 * one SerwerFtp for all tests of Cl_KlientFTPTests, so the tests use distinct local file names and
 * files they add on the server stay for later tests.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using elmeTia;
using Xunit;

namespace RMK.Tests
{
    /// <summary>
    /// Serwer FTP (pyftpdlib z Debiana) na pętli zwrotnej z użytkownikiem, hasłem i katalogiem testu.
    /// </summary>
    public sealed class SerwerFtp : IDisposable
    {
        /// <summary>
        /// The same credentials go to the server command line and to every client built by the
        /// tests.
        /// </summary>
        public const string Uzytkownik = "rmk", Haslo = "tajne";
        public readonly string Katalog, Host, Lokalny;
        private readonly Process vrcProces;

        public SerwerFtp()
        {
            // The GUID keeps repeated or parallel runs apart; both directories sit under this one
            // base, so Dispose removes everything by deleting Katalog's parent.
            string vrlBaza = Path.Combine(Path.GetTempPath(), "rmkftp-" + Guid.NewGuid().ToString("N"));
            Katalog = Path.Combine(vrlBaza, "serwer");
            Lokalny = Path.Combine(vrlBaza, "lokalny");
            Directory.CreateDirectory(Path.Combine(Katalog, "sub"));
            Directory.CreateDirectory(Lokalny);
            File.WriteAllText(Path.Combine(Katalog, "a.txt"), "zawartość a");
            File.WriteAllText(Path.Combine(Katalog, "sub", "b.txt"), "plik b");

            // Port 0 lets the system pick a free port; the listener is stopped right away so the
            // server can bind that port.
            var vrlGniazdo = new TcpListener(IPAddress.Loopback, 0);
            vrlGniazdo.Start();
            int vrlPort = ((IPEndPoint)vrlGniazdo.LocalEndpoint).Port;
            vrlGniazdo.Stop();
            Host = "127.0.0.1:" + vrlPort;

            // Uses the absolute interpreter path when it exists, otherwise relies on PATH.
            string vrlPython = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            // -w grants write permission, which the upload and delete tests need, and -d serves
            // Katalog with the given user and password.
            vrcProces = Process.Start(new ProcessStartInfo(vrlPython, string.Format(
                "-m pyftpdlib -i 127.0.0.1 -p {0} -w -u {1} -P {2} -d \"{3}\"", vrlPort, Uzytkownik, Haslo, Katalog))
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Both outputs are redirected and read asynchronously with empty handlers, so the
            // pipes are drained and the server cannot block on a full buffer.
            vrcProces.ErrorDataReceived += (s, e) => { };
            vrcProces.OutputDataReceived += (s, e) => { };
            vrcProces.BeginErrorReadLine();
            vrcProces.BeginOutputReadLine();

            // Wait (bounded) until the server accepts connections.
            for (int i = 0; i < 100; i++)
            {
                // Up to 100 attempts 100 ms apart, about ten seconds; the first successful connect
                // returns from the constructor and each refusal waits before the next try.
                try { using (var vrlKlient = new TcpClient("127.0.0.1", vrlPort)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // A constructor that throws yields no object for xUnit to dispose, so the process and
            // directories are cleaned up here before the exception.
            Dispose();
            throw new InvalidOperationException("Serwer FTP nie wystartował");
        }

        public void Dispose()
        {
            // Each cleanup step swallows its errors so an exited process or a locked file cannot
            // fail teardown.
            try { if (!vrcProces.HasExited) { vrcProces.Kill(); vrcProces.WaitForExit(5000); } } catch { }
            try { Directory.Delete(Path.GetDirectoryName(Katalog), true); } catch { }
        }
    }

    public class Cl_KlientFTPTests : IClassFixture<SerwerFtp>
    {
        private readonly SerwerFtp vrcSerwer;

        public Cl_KlientFTPTests(SerwerFtp vrpSerwer) { vrcSerwer = vrpSerwer; }

        /// <summary>
        /// Every client gets the fixture host and user; passing another password gives a client the
        /// server rejects.
        /// </summary>
        private Cl_KlientFTP Klient(string vrpHaslo = SerwerFtp.Haslo)
        {
            return new Cl_KlientFTP(vrcSerwer.Host, SerwerFtp.Uzytkownik, vrpHaslo, true);
        }

        private string Lokalny(string vrpNazwa) { return Path.Combine(vrcSerwer.Lokalny, vrpNazwa); }

        [Fact]
        public void PobierzKatalogi_ZwracaNazwyZKatalogu()
        {
            var vrlLista = Klient().PobierzKatalogi().Cast<string>().ToList();
            Assert.Contains("a.txt", vrlLista);
            Assert.Contains("sub", vrlLista);
        }

        [Fact]
        public void ZmienKatalog_IZmienKatalogUp_PrzechodzaIListuja()
        {
            var vrlKlient = Klient();
            var vrlSub = vrlKlient.ZmienKatalog(vrcSerwer.Host + "/sub").Cast<string>().ToList();
            Assert.Equal(new[] { "b.txt" }, vrlSub);
            Assert.Equal("ftp://" + vrcSerwer.Host + "/sub", vrlKlient.BiezacaSciezka);

            // Going up from sub drops the last segment and lists the root again.
            var vrlGora = vrlKlient.ZmienKatalogUp().Cast<string>().ToList();
            Assert.Contains("a.txt", vrlGora);
            Assert.Contains("sub", vrlGora);
            Assert.Equal("ftp://" + vrcSerwer.Host, vrlKlient.BiezacaSciezka);
        }

        [Fact]
        public void PobierzSynchronicznie_ZapisujeBajty_IOdmawiaGdyPlikIstnieje()
        {
            var vrlKlient = Klient();
            byte[] vrlOczekiwane = File.ReadAllBytes(Path.Combine(vrcSerwer.Katalog, "a.txt"));
            string vrlCel = Lokalny("sync.txt");
            vrlKlient.PobierzSynchronicznie("a.txt", vrlCel);
            Assert.Equal(vrlOczekiwane, File.ReadAllBytes(vrlCel));

            // A second download to an existing file throws a plain Exception with this exact text
            // instead of overwriting.
            var vrlBlad = Assert.Throws<Exception>(() => vrlKlient.PobierzSynchronicznie("a.txt", vrlCel));
            Assert.Equal("Nie można pobrać pliku " + vrlCel + ". Plik już istnieje", vrlBlad.Message);

            // The BackgroundWorker overload takes the same path.
            string vrlCel2 = Lokalny("sync-bw.txt");
            // The args object is kept so the test can check that a successful download leaves
            // Cancel false.
            var vrlArgs = new DoWorkEventArgs(null);
            vrlKlient.PobierzSynchronicznie("a.txt", vrlCel2, new BackgroundWorker(), vrlArgs);
            Assert.False(vrlArgs.Cancel);
            Assert.Equal(vrlOczekiwane, File.ReadAllBytes(vrlCel2));
            vrlBlad = Assert.Throws<Exception>(() =>
                vrlKlient.PobierzSynchronicznie("a.txt", vrlCel2, new BackgroundWorker(), new DoWorkEventArgs(null)));
            Assert.Equal("Nie można pobrać pliku " + vrlCel2 + ". Plik już istnieje", vrlBlad.Message);
        }

        [Fact]
        public void PobierzAsynchronicznie_KonczySieZdarzeniemDCompleted()
        {
            var vrlKlient = Klient();
            string vrlCel = Lokalny("async.txt");
            AsyncCompletedEventArgs vrlWynik = null;
            using (var vrlGotowe = new ManualResetEvent(false))
            {
                // The handler is attached before the download starts so completion cannot be
                // missed; the wait is bounded at 20 seconds.
                vrlKlient.DCompleted += (s, e) => { vrlWynik = e; vrlGotowe.Set(); };
                vrlKlient.PobierzAsynchronicznie("a.txt", vrlCel);
                Assert.True(vrlGotowe.WaitOne(TimeSpan.FromSeconds(20)), "brak zdarzenia DCompleted");
            }
            Assert.Null(vrlWynik.Error);
            Assert.Equal(File.ReadAllBytes(Path.Combine(vrcSerwer.Katalog, "a.txt")), File.ReadAllBytes(vrlCel));
            // ZakonczoneSciaganie reads true once DCompleted has fired.
            Assert.True(vrlKlient.ZakonczoneSciaganie);
        }

        [Fact]
        public void WyslijAsynchronicznie_KonczySieZdarzeniemUpCompleted()
        {
            var vrlKlient = Klient();
            string vrlZrodlo = Lokalny("wyslij.bin");
            // 5006 bytes: 5000 'x' characters followed by "koniec".
            byte[] vrlBajty = Encoding.UTF8.GetBytes(new string('x', 5000) + "koniec");
            File.WriteAllBytes(vrlZrodlo, vrlBajty);
            UploadFileCompletedEventArgs vrlWynik = null;
            using (var vrlGotowe = new ManualResetEvent(false))
            {
                vrlKlient.UpCompleted += (s, e) => { vrlWynik = e; vrlGotowe.Set(); };
                // Only the local path is given; the file lands in the server root under the same
                // name.
                vrlKlient.WyslijAsynchronicznie(vrlZrodlo);
                Assert.True(vrlGotowe.WaitOne(TimeSpan.FromSeconds(20)), "brak zdarzenia UpCompleted");
            }
            Assert.Null(vrlWynik.Error);
            Assert.Equal(vrlBajty, File.ReadAllBytes(Path.Combine(vrcSerwer.Katalog, "wyslij.bin")));
            Assert.True(vrlKlient.ZakonczoneWysylanie);
        }

        [Fact]
        public void UsunPlik_UsuwaPlikZSerwera()
        {
            string vrlPlik = Path.Combine(vrcSerwer.Katalog, "usun.txt");
            File.WriteAllText(vrlPlik, "do usunięcia");
            Klient().UsunPlik("usun.txt");
            Assert.False(File.Exists(vrlPlik));
        }

        [Fact]
        public void BledneHaslo_DajeBladPolaczenia()
        {
            // The server refuses the login, and the client's message starts with the host prefix
            // and carries the FTP reply code 530.
            var vrlBlad = Assert.Throws<Exception>(() => Klient("zle").PobierzKatalogi());
            Assert.StartsWith("Błąd połączenia z serwerem: " + vrcSerwer.Host + ". ", vrlBlad.Message);
            Assert.Contains("530", vrlBlad.Message);
        }
    }
}
