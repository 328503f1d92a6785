namespace GenerarFicheroLog
{
    using System.IO;

    /// <summary>
    /// Fichero de log en modo añadir. Cada texto se escribe tal cual llega y se vuelca al
    /// fichero en el momento, para que se vea mientras el programa corre.
    /// </summary>
    public class GenerarLog
    {
        private StreamWriter fichero;

        public GenerarLog(string nombreFichero) {
            this.fichero = new StreamWriter(nombreFichero, true);
            this.fichero.AutoFlush = true;
        }

        public void write(string texto) {
            this.fichero.Write(texto);
        }

        public void close() {
            this.fichero.Close();
        }
    }
}
