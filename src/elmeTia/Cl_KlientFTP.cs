using System;
using System.Collections.Generic;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Collections;

namespace elmeTia
{
    /// <summary>
    /// Klasa bibliotek FTP. 
    /// Umożliwia wyświetlić katalogi, przenosić się do nich.
    /// Pobierać pliki synchronicznie i asynchronicznie.
    /// Wysyłać pliki asynchronicznie na serwer FTP.
    /// </summary>
    class Cl_KlientFTP
    {
        /// <summary>
        /// Nazwa serwera FTP
        /// </summary>
        private string host;
        /// <summary>
        /// Nazwa uzytkownika z dostępem do serwera FTP
        /// </summary>
        private string username;
        /// <summary>
        /// Hasło dostępu do serwera FTP
        /// </summary>
        private string haslo;
        /// <summary>
        /// Aktualna ścieżka w serwerze FTP
        /// </summary>
        private string ftpsciezka;
        /// <summary>
        /// Czy połączenie jest w trybie pasywnym
        /// </summary>
        private bool trybPasywny;
        /// <summary>
        /// Czy zakonczono sciąganie
        /// </summary>
        private bool sciagniete=true;
        /// <summary>
        /// Czy zakonczono wysyłanie
        /// </summary>
        private bool wyslane = true;

        /// <summary>
        /// Konstruktor klasy KlientFTP nie nadaje wartości.
        /// </summary>
        public Cl_KlientFTP()
        {

        }


        /// <summary>
        /// Konstruktor nadaje wartości parametrom połączenia z serwerem FTP
        /// </summary>
        /// <param name="host">adres serwera FTP</param>
        /// <param name="uzytkownik">nazwa uzytkownika z dostępem do FTP</param>
        /// <param name="haslo">hasło uzytkownika z dostępem do FTP</param>
        /// <param name="trybPasywny">ustawienie trybu pasywnego</param>
        public Cl_KlientFTP(string host, string uzytkownik, string haslo, bool trybPasywny)
        {
            this.host = host;
            this.username = uzytkownik;
            this.haslo = haslo;
            // The starting path is the server root; ZmienKatalogUp compares against this exact
            // form to know it cannot go higher.
            this.ftpsciezka = "ftp://" + this.host;
            this.trybPasywny = trybPasywny;
        }


        /// <summary>
        /// Właściwość definiująca nazwę hosta (adres serwera).
        /// </summary>
        public string Host
        {
            get
            {
               return host;
            }
            set
            {
                // Changing the host does not change ftpsciezka; the path keeps the host given to
                // the constructor.
                host = value; 
            }
            
        }

        /// <summary>
        /// Właściwość definiująca nazwę uzytkownika z dostępem do FTP.
        /// </summary>
        public string Uzytkownik
        {
            get
            {
                return username;
            }
            set
            {
                username = value; 
            }
            
        }

        /// <summary>
        /// Właściwość definiująca hasło uzytkownika.
        /// </summary>
        public string Haslo
        {
            get
            {
                return haslo;
            }
            set
            {
                haslo = value; 
            }
            
        }

        /// <summary>
        /// Właściwość definiująca bieżącą ścieżkę w FTP.
        /// Dodaje prefix ftp jesli go nie ma.
        /// </summary>
        public string BiezacaSciezka
        {

            get
            {
                if (ftpsciezka.StartsWith("ftp://"))
                    return ftpsciezka;
                return "ftp://" + ftpsciezka;
            }
            set
            {
                ftpsciezka = value;    
            }
        }

        /// <summary>
        /// Właściwość definiuje czy zakonczyło się pobieranie pliku z serwera.
        /// true - plik pobrany
        /// false - plik w trakcie pobierania
        /// </summary>
        public bool ZakonczoneSciaganie
        {
            get { return sciagniete; }
            set { sciagniete = value; }
        }

        /// <summary>
        /// Właściwość definiuje czy zakonczyło się wysyłanie pliku.
        /// true - plik wysłany
        /// false - plik w trakcie wysyłanie
        /// </summary>
        public bool ZakonczoneWysylanie
        {
            get { return wyslane; }
            set { wyslane = value; }
        }


        /// <summary>
        /// Funkcja zwraca liste plików z określonego katalogu na serwerze FTP.
        /// </summary>
        /// <returns>lista plików w katalogu</returns>
        public ArrayList PobierzKatalogi()
        {
            ArrayList katalogi = new ArrayList();
            // wykorzystanie polecenia NLST do listowania katalogów na serwerze FTP
            // poprzez tworzenie żądania do serwera FTP i odczyt odpowiedzi
            try
            {

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpsciezka);
                request.Method = "NLST";
                request.Credentials = new NetworkCredential
                   (username, haslo);
                // Each request closes its control connection after the reply, so every call logs
                // in again.
                request.KeepAlive = false;
                request.UsePassive =trybPasywny;
                using (FtpWebResponse response =(FtpWebResponse)request.GetResponse())
                {
                   using( StreamReader sr = new StreamReader
                      (response.GetResponseStream())) 
                    {
                        string linijka;
                        // NLST returns one name per line, added as-is; an empty directory gives an
                        // empty list.
                        while ((linijka = sr.ReadLine()) != null)
                        {
                            katalogi.Add(linijka); 
                        }
                    } 
                }
                return katalogi;
            }
            catch (Exception e)
            {
                // The caller gets a plain Exception with the host and the inner message; the
                // original exception type is not kept.
                throw new Exception("Błąd połączenia z serwerem: " + host + ". " + e.Message);
            }
            
            
        }

        /// <summary>
        /// Ustawia nową ścieżkę na serwerze FTP i zwraca w postaci ArrayList 
        /// zawartość ustawionej ścieżki
        /// </summary>
        /// <param name="katalog">Oczekiwany katalog na serwerze FTP</param>
        /// <returns>Lista plików w danym katalogu</returns>
        public ArrayList ZmienKatalog(string katalog)
        {
            ftpsciezka = "ftp://" + katalog; 

            return PobierzKatalogi();

        }

        /// <summary>
        /// Powrót do katalogu na jeden poziom do góry
        /// </summary>
        /// <returns>Lista plików w ustawionym katalogu</returns>
        public ArrayList ZmienKatalogUp()
        {
            if (ftpsciezka != "ftp://" + host)
            {
                ftpsciezka = ftpsciezka.Remove(ftpsciezka.LastIndexOf("/"), 
                    ftpsciezka.Length - ftpsciezka.LastIndexOf("/"));
                return PobierzKatalogi();
            }
            else
                return PobierzKatalogi();

        }

        /// <summary>
        /// Funkcja wymagająca uprawnień - usuwa wskazany plik z serwera FTP.
        /// </summary>
        /// <param name="nazwaPliku">Nazwa pliku do usuwania</param>
        /// <returns>Odpowiedź serwera na żądanie usunięcia pliku</returns>
        public string UsunPlik(string nazwaPliku)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpsciezka + "//" + nazwaPliku);
                request.Method = "DELE";
                request.Credentials = new NetworkCredential
                   (username, haslo);
                request.KeepAlive = false;
                request.UsePassive = trybPasywny;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    response.GetResponseStream();
                    // The server's status text is returned on success; a refusal comes from
                    // GetResponse as an exception and is wrapped below.
                    return response.StatusDescription;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Nie można usunąć pliku " + nazwaPliku + ". " + e.Message); 
            }
        }

        /// <summary>
        /// Asynchronicznie pobiera wskazany plik z serwera FTP na 
        /// dysk lokalny. Używa klasy WebClient z metodami delegowanymi 
        /// i zdarzeniami
        /// </summary>
        /// <param name="FTPnazwaPliku">Nazwa żródłowego pliku FTP</param>
        /// <param name="nazwaPliku">Nazwa pliku pobranego</param>
        public void PobierzAsynchronicznie(string FTPnazwaPliku, string nazwaPliku)
        {
            WebClient klient = new WebClient();
            try
            {
                Uri url = new 
                    Uri(ftpsciezka + "/" + FTPnazwaPliku);
                FileInfo f = new FileInfo(nazwaPliku);
                // An existing local file is refused before any network traffic starts.
                if (f.Exists)
                {
                    throw new Exception("Plik o nazwie " + nazwaPliku + " już istnieje");
                
                }
                else
                {
                    klient.DownloadFileCompleted += new AsyncCompletedEventHandler(klient_DownloadFileCompleted);
                    klient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(klient_DownloadProgressChanged);
                    klient.Credentials = new
                        NetworkCredential(username, haslo);
                    // Set before the start because DownloadFileAsync returns at once.
                    // klient_DownloadFileCompleted sets it back to true, and that handler also
                    // runs when the transfer ends with an error or is cancelled.
                    sciagniete = false;
                    klient.DownloadFileAsync(url, nazwaPliku);
                }
            }
            catch (Exception pobierz)
            {
                // The client is disposed here only when the download never started.
                klient.Dispose(); 
                throw new Exception("Pobranie pliku niemożliwe. " +
                    pobierz.Message); 
            }
            
        }

        /// <summary>
        /// Funkcja synchronicznie pobiera plik z serwera FTP
        /// i zapisuje do pliku na dysku lokalnym. 
        /// </summary>
        /// <param name="FTPnazwaPliku">Ścieżka żródłowego pliku na serwerze FTP</param>
        /// <param name="nazwaPliku">Nazwa pliku ze ścieżką do zapisu na dysku lokalnym</param>
        public void PobierzSynchronicznie(string FTPnazwaPliku, string nazwaPliku)
        {
            try
            {
                FileInfo f = new FileInfo(nazwaPliku);
                if (f.Exists)
                {
                    throw new Exception("Plik już istnieje"); 
                }
                else
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpsciezka + "//" + FTPnazwaPliku);
                    request.Method = "RETR";
                    request.Credentials = new NetworkCredential
                       (username, haslo);
                    request.KeepAlive = false;
                    request.UsePassive = trybPasywny;

                    using (Stream str = ((FtpWebResponse)request.GetResponse()).GetResponseStream())
                    {
                        byte[] buff = new byte[1024];

                        // FileMode.Create would truncate an existing file; the Exists check above
                        // is what keeps one from being overwritten.
                        using (FileStream outputStream = new FileStream(nazwaPliku, FileMode.Create))
                        {
                            int readCount = 0;
                            // Read returns 0 only at end of stream, and that last Write of 0 bytes
                            // writes nothing. A 2500-byte file may arrive as 1024, 1024, 452, then
                            // 0; network reads can also return fewer bytes.
                            do
                            {
                                readCount = str.Read(buff, 0, buff.Length);
                                outputStream.Write(buff, 0, readCount);
                            } while (readCount != 0);
                            outputStream.Flush();
                            outputStream.Close();
                        }

                        str.Flush();
                        str.Close();
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Nie można pobrać pliku " + nazwaPliku + ". " 
                    + e.Message); 
            }


        }

        /// <summary>
        /// Funkcja synchronicznie pobiera plik z serwera FTP
        /// i zapisuje do pliku na dysku lokalnym. 
        /// </summary>
        /// <param name="FTPnazwaPliku">Ścieżka żródłowego pliku na serwerze FTP</param>
        /// <param name="nazwaPliku">Nazwa pliku ze ścieżką do zapisu na dysku lokalnym</param>
        /// <param name="worker">Parametr przechowujący wątek w trakcie pobierania </param>
        /// <param name="e">Parametr przechowujący zdarzenie w trakcie pobierania</param>
        public void PobierzSynchronicznie(string FTPnazwaPliku, string nazwaPliku,BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                // Cancellation is checked only between steps. Once the copy loop starts it runs to
                // the end of the file.
                if (worker.CancellationPending)
                {
                    // Setting e.Cancel and returning makes the BackgroundWorker report the work as
                    // cancelled rather than failed.
                    e.Cancel = true;
                    return;
                }
                FileInfo f = new FileInfo(nazwaPliku);
                if (f.Exists)
                {
                    throw new Exception("Plik już istnieje");
                }

                if (worker.CancellationPending)
                {
                    e.Cancel = true; return;
                }
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpsciezka + "//" + FTPnazwaPliku);
                request.Method = "RETR";
                request.Credentials = new NetworkCredential
                   (username, haslo);
                request.KeepAlive = false;
                request.UsePassive = trybPasywny;

                using (Stream str = ((FtpWebResponse)request.GetResponse()).GetResponseStream())
                {
                    byte[] buff = new byte[1024];

                    // This check comes before the local file is created, so a download cancelled
                    // here leaves no file behind; leaving the using still closes the response
                    // stream.
                    if (worker.CancellationPending) 
                    {
                        e.Cancel = true;
                        return;
                    }

                    using (FileStream outputStream = new FileStream(nazwaPliku, FileMode.Create))
                    {
                        int readCount = 0;
                        do
                        {
                            readCount = str.Read(buff, 0, buff.Length);
                            outputStream.Write(buff, 0, readCount);
                        } while (readCount != 0);
                        outputStream.Flush();
                        outputStream.Close();
                    }

                    str.Flush();
                    str.Close();
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Nie można pobrać pliku " + nazwaPliku + ". "
                    + ex.Message);
            }
        }

        /// <summary>
        /// Funkcja asynchronicznie wysyła wskazany plik z dysku lokalnego na serwer 
        /// FTP.
        /// </summary>
        /// <param name="nazwaPliku">Nazwa pliku do wysłania</param>
        public void WyslijAsynchronicznie(string nazwaPliku)
        {
            try
            {
                WebClient klient = new WebClient();
                FileInfo f = new FileInfo(nazwaPliku);
                // Only the file name is used on the server, e.g. "C:\dane\a.txt" goes to
                // BiezacaSciezka + "/a.txt".
                Uri plik = new Uri(BiezacaSciezka + "/"
                    + f.Name);
                klient.Credentials = new
                    NetworkCredential(username, haslo);

                // A missing local file does nothing at all: no exception, no event, and
                // ZakonczoneWysylanie stays true.
                if (f.Exists)
                {
                    wyslane = false ;
                    klient.UploadFileCompleted += new UploadFileCompletedEventHandler(klient_UploadFileCompleted);
                    klient.UploadProgressChanged += new UploadProgressChangedEventHandler(klient_UploadProgressChanged);
                    klient.UploadFileAsync(plik, nazwaPliku);
                }



            }
            catch (Exception w)
            {
                throw w;
            }

        }



        void klient_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            // The flag is reset before the public event is raised, so subscribers already see
            // ZakonczoneWysylanie as true.
            wyslane = true;
            this.OnUpCompleted(sender, e);
        }

        void klient_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            this.OnUpProgressChanged(sender, e);
        }

        void klient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.OnDProgressChanged(sender, e);
        }

        void klient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The flag is reset before DCompleted, so handlers already see ZakonczoneSciaganie as
            // true, also after an error or cancellation.
            sciagniete = true;
            this.OnDCompleted(sender, e);
        }



        /// <summary>
        /// Zdarzenie informujące postęp w pobieraniu pliku z serwera FTP.
        /// </summary>
        public event DProgressChangedEventHandler DProgressChanged;
        /// <summary>
        /// Deklaracja metod delegowanych - informowanie o postępie w pobieraniu
        /// pliku.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący statystykę</param>
        /// <param name="e">Zdarzenie powodujące wywołanie statystyki</param>        
        protected virtual void OnDProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // An event with no subscribers is null, so it is raised only when something is
            // attached.
            if (DProgressChanged != null)
            {
                DProgressChanged(sender, e);
            }
        }

        public delegate void DProgressChangedEventHandler(object sender, DownloadProgressChangedEventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zakończeniu pobierania pliku z serwera FTP.
        /// </summary>
        public event DCompletedEventHandler DCompleted;

        /// <summary>
        /// Deklaracja metod delegowanych,informowanie o zakończeniu pobierania pliku.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący statystykę</param>
        /// <param name="e">Zdarzenie wywołujące statystykę</param>
        protected virtual void OnDCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (DCompleted != null)
            {
                DCompleted(sender, e);
            }

        }

        /// <summary>
        /// Deklaracja delegatów używanych przez metody
        /// OnDCompleted, OnDProgressChanged
        /// </summary>
        /// <param name="sender">Obiekt wywołujący funkcję delegowaną</param>
        /// <param name="e">Obiekt, który wywołał zdarzenie</param>
        public delegate void DCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zakończeniu wysyłania pliku.
        /// </summary>
        public event UpCompletedEventHandler UpCompleted;

        /// <summary>
        /// Deklaracja metod delegowanych,wywołujących zdarzenie
        /// informujące o zakończeniu wysyłania pliku.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący statystykę</param>
        /// <param name="e">Zdarzenie wywołujące statystykę</param>
        protected virtual void OnUpCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            if (UpCompleted != null)
            {
                UpCompleted(sender, e);
            }

        }

        /// <summary>
        /// Deklaracja delegatów metod OnUpCompleted, OnUpProgressChanged
        /// </summary>
        /// <param name="sender">Obiekt wywołujący funkcję delegowaną</param>
        /// <param name="e">Obiekt, który wywołał zdarzenie</param>
        public delegate void UpCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);

        /// <summary>
        /// Zdarzenie informujące o postępie wysyłania pliku.
        /// </summary>
        public event UpProgressChangedEventHandler UpProgressChanged;

        /// <summary>
        /// Deklaracja metod delegowanych,wywołujących zdarzenie
        /// informujące o postępie wysyłania pliku.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący statystykę</param>
        /// <param name="e">Zdarzenie wywołujące statystykę</param>
        protected virtual void OnUpProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            if (UpProgressChanged != null)
            {
                UpProgressChanged(sender, e);
            }

        }

        /// <summary>
        /// Deklaracja delegatów metod OnUpProgressChanged
        /// </summary>
        /// <param name="sender">Obiekt wywołujący funkcję</param>
        /// <param name="e">Obiekt, który wywołał zdarzenie</param>
        public delegate void UpProgressChangedEventHandler(object sender, UploadProgressChangedEventArgs e);

    }




}
