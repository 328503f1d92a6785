/*
 * Drives an acquisition board over an RS-232 serial port or over UDP. It builds fixed 12-byte
 * request frames and decodes 14-byte replies into events. A constructor picks the medium: serial,
 * UDP with an address from the IpPic app setting, or UDP with a fixed address. EstablecerMedio
 * then sends the board a configuration frame over the serial port, and Conectar opens the serial
 * port or starts a background thread that receives UDP datagrams. The echo, read and write
 * requests share the waitRecepcion flag, and every reply goes through analizar_trama, which raises
 * one event per reply code on the receiving thread.
 */
namespace TarjetaAdquisicionPic
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.IO.Ports;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class TarjetaPic
    {
        /// <summary>
        /// Reply and command codes are carried in byte 3 of a frame; analizar_trama switches on the
        /// reply values 1, 3, 5, 6, 12 and 13, and EstablecerModo writes POLLING, EVENT or STOP
        /// there.
        /// </summary>
        public const int ACK_ECHO = 1;
        public const int ACK_WRITE = 5;
        public const int ACK_WRITE_ONE = 12;
        public const int ECHO = 0;
        public const int EVENT = 9;
        public const int ID_PC = 1;
        public const int KEEP_ALIVE_OFF = 0;
        public const int LENG = 12;
        public event manejadorEventoCambioEntradas EventoCambioEntradas;
        public event manejadorEventoRespuestaEco EventoRespuestaEco;
        public event manejadorEventoRespuestaNoWrite EventoRespuestaNoWrite;
        public event manejadorEventoRespuestaNoWriteOne EventoRespuestaNoWriteOne;
        public event manejadorEventoRespuestaWrite EventoRespuestaWrite;
        public event manejadorEventoRespuestaWriteOne EventoRespuestaWriteOne;
        public const int NO_ACK_WRITE = 6;
        public const int NO_ACK_WRITE_ONE = 13;
        public const int PortEthernet = 30;
        public const int PortSerie = 20;
        /// <summary>
        /// UDP port 16000, used both as the local bound port and as the board's remote port in
        /// start_Cliente.
        /// </summary>
        private const int PUERTOREMOTO = 0x3e80;
        public const int POLLING = 8;
        public const int READ_IN = 2;
        private const int RED = 1;
        public const int SEND_IN = 3;
        private const int SERIE = 0;
        public const int STAND_BYE = 7;
        public const int STOP = 10;
        public const int WRITE_IN = 4;
        public const int WRITE_IN_ONE = 11;
        /// <summary>
        /// Holds up to 8 address bytes; EstablecerMedio sends all 8 to the board, while
        /// start_Cliente builds the dotted address from only the first 4.
        /// </summary>
        private byte[] ipPic = new byte[8];
        private bool ipFija;
        private byte idPic;
        private byte idPc;
        /// <summary>
        /// -1 means no medium; the constructors set 0 for serial and 1 for UDP, and every public
        /// request checks for -1 first.
        /// </summary>
        private int medioTrasmision = -1;
        private UdpClient cliente;
        private SerialPort sp;
        private Thread ThreadCliente;
        /// <summary>
        /// Shared 14-byte buffer that recepcion_rs232 fills on each DataReceived; its length is
        /// also the minimum frame size analizar_trama accepts.
        /// </summary>
        private byte[] tramaReceive = new byte[14];
        private int velocidadBps;
        /// <summary>
        /// Set before the echo, read and write requests send, and cleared by analizar_trama or
        /// Desconectar; while it is true those requests return without sending or reporting
        /// anything. It is written both by the caller's thread and by the receiving thread.
        /// </summary>
        private bool waitRecepcion = false;
        private string puertoCom;

        public TarjetaPic(string puertoCom, int velocidadBps, byte idPic, byte idPc) {
            this.medioTrasmision = 0;
            this.velocidadBps = velocidadBps;
            this.puertoCom = puertoCom;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        /// <summary>
        /// UDP medium with the board address taken from the IpPic app setting at connect time;
        /// puertoCom is still needed because EstablecerMedio configures the board over that serial
        /// port.
        /// </summary>
        public TarjetaPic(string puertoCom, byte idPic, byte idPc) {
            this.medioTrasmision = 1;
            this.puertoCom = puertoCom;
            this.ipFija = false;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        /// <summary>
        /// UDP medium with a fixed address; ip should hold 8 bytes, since EstablecerMedio copies 8
        /// and a shorter array makes that copy fail.
        /// </summary>
        public TarjetaPic(string puertoCom, byte[] ip, byte idPic, byte idPc) {
            this.medioTrasmision = 1;
            this.puertoCom = puertoCom;
            this.ipPic = ip;

            this.ipFija = true;

            this.idPic = idPic;
            this.idPc = idPc;
        }

        public int getMedio() {
            return this.medioTrasmision;
        }

        /// <summary>
        /// Tells the board which medium to use, through its own SerialPort opened at 9600 bps and
        /// closed again before returning. Because that port is a fresh instance, IsOpen is false
        /// and Open fails if Conectar already holds the same COM port, which ends in the catch
        /// message. Any exception, including an unknown speed, closes the port and is reported only
        /// through a message box.
        /// </summary>
        public void EstablecerMedio() {
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else {
                byte[] data = new byte[12];
                this.sp = new SerialPort(puertoCom, 9600);
                try {

                    if (!this.sp.IsOpen) {
                        this.sp.Open();

                        // This configuration frame puts idPc before idPic, the reverse of the
                        // request frames below.
                        data[0] = this.idPc;
                        data[1] = this.idPic;
                        switch (this.medioTrasmision) {
                            case 0:
                                // 0x14 equals PortSerie (20); byte 3 carries the speed code, e.g.
                                // 9600 bps gives 1.
                                data[2] = 0x14;
                                if (this.VelocidadRs232(this.velocidadBps) == 0) {
                                    throw new Exception("Valor de Velocidad Incorrecto");
                                } else {
                                    data[3] = this.VelocidadRs232(this.velocidadBps);
                                }
                                break;

                            case 1:
                                // 30 equals PortEthernet; with a fixed address, bytes 3 to 10
                                // carry the 8 address bytes, otherwise byte 3 is 0.
                                data[2] = 30;
                                if (this.ipFija)
                                    for (int i = 0; i < 8; i++) {
                                        data[i + 3] = this.ipPic[i];
                                    } else {
                                    data[3] = 0;
                                }
                                break;
                        }

                        this.sp.Write(data, 0, data.Length);
                        this.sp.Close();
                    } else {
                        MessageBox.Show("El puerto Serie que intenta utilizar se encuentra abierto");
                    }
                } catch {
                    this.sp.Close();
                    MessageBox.Show("Error al intentar establecer medio");
                }
            }
        }

        /// <summary>
        /// Maps a baud rate to the board's speed code 1 to 7: 9600, 14400, 19200, 38400, 57600,
        /// 115200 and 256000 in that order. Any other rate gives 0, which EstablecerMedio rejects.
        /// </summary>
        private byte VelocidadRs232(int velocidadBps) {
            switch (velocidadBps) {
                case 0x2580:
                    return 1;

                case 0x3840:
                    return 2;

                case 0x4b00:
                    return 3;

                case 0x9600:
                    return 4;

                case 0xe100:
                    return 5;

                case 0x1c200:
                    return 6;

                case 0x3e800:
                    return 7;
            }
            return 0;
        }

        /// <summary>
        /// Opens the medium chosen by the constructor. It has to run before any request, because
        /// the request methods use sp or cliente without checking them.
        /// </summary>
        public void Conectar() {
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha establecido el Medio", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } else {

                switch (this.medioTrasmision) {
                    case 0:
                        this.sp = new SerialPort(this.puertoCom, this.velocidadBps);
                        if (!this.sp.IsOpen) {
                            try {
                                this.sp.Open();
                                // Code page 1252 (0x4e4); reads in this class go through ReadByte,
                                // so this only affects text reads and writes.
                                this.sp.Encoding = Encoding.GetEncoding(0x4e4);

                            } catch {
                                MessageBox.Show("Error en la apertura del Puerto COM", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                // The caller must not take the board as connected.
                                throw;
                            }
                        }
                        break;

                    case 1:
                        try {
                            ThreadStart objDetCliente = new ThreadStart(this.start_Cliente);
                            this.ThreadCliente = new Thread(objDetCliente);
                            // A background thread does not keep the process alive once the window closes.
                            this.ThreadCliente.IsBackground = true;
                            this.ThreadCliente.Start();
                            // The client is created and connected on the receive thread; wait for it
                            // so that a request sent right after Conectar finds it.
                            while (this.ThreadCliente.IsAlive && (this.cliente == null || this.cliente.Client == null || !this.cliente.Client.Connected)) {
                                Thread.Sleep(1);
                            }
                        } catch {
                            MessageBox.Show("Error al iniciar el cliente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Clears waitRecepcion first, so requests are accepted again after a reconnect even if a
        /// reply never came.
        /// </summary>
        public void Desconectar() {
            this.waitRecepcion = false;
            switch (this.medioTrasmision) {
                case 0:
                    try {
                        this.sp.DiscardInBuffer();
                        this.sp.Dispose();
                        this.sp.Close();
                    } catch {
                        MessageBox.Show("Error al cerrar el Puerto COM", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return;
                case 1:
                    try {
                        // Abort ends the blocking Receive through the ThreadAbortException catch
                        // of start_Cliente, so a normal stop shows no error.
                        if (this.ThreadCliente.IsAlive) {
                            // Returns right after the abort, so the second IsAlive check only runs
                            // when the thread had already ended.
                            this.ThreadCliente.Abort();
                            this.cliente.Close();
                            return;
                        }

                        if (!this.ThreadCliente.IsAlive) {
                            this.cliente.Close();
                        }
                    } catch {
                        MessageBox.Show("No es posible parar el servicio", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return;
            }
        }

        /// <summary>
        /// Sets the board's operating mode. modo 10, 8 or 9 is written to byte 3 as STOP, POLLING
        /// or EVENT; any other value leaves byte 3 at 0. muestreo must be 1 to 4, and keepAlive
        /// must fit in a byte or Convert.ToByte throws. This request ignores waitRecepcion and does
        /// not set it.
        /// </summary>
        public void EstablecerModo(int modo, byte umbral, int muestreo, int keepAlive) {
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else if ((muestreo < 1) || (muestreo > 4)) {
                MessageBox.Show("Valor de Muestreo fuera de rango, valores 1-4");
            } else {
                byte[] trama = new byte[12];
                trama[0] = this.idPic;
                trama[1] = this.idPc;
                trama[2] = 0x0c;
                trama[4] = Convert.ToByte(muestreo);
                trama[5] = umbral;
                trama[6] = Convert.ToByte(keepAlive);
                switch (modo) {
                    case 10:
                        trama[3] = STOP;
                        break;
                    case 8:
                        trama[3] = 8;
                        break;
                    case 9:
                        trama[3] = 9;
                        break;
                }
                switch (this.medioTrasmision) {
                    case 0:
                        this.sp.Write(trama, 0, trama.Length);
                        // Removing before adding keeps exactly one recepcion_rs232 subscription
                        // however many requests are sent; the same pattern repeats in each serial
                        // branch below.
                        this.sp.DataReceived -= new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        this.sp.DataReceived += new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        return;

                    case 1:
                        int num = this.cliente.Send(trama, trama.Length);
                        if (num == 0) {
                            MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        return;
                }
            }
        }

        public void enviarEcho() {
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else if (!this.waitRecepcion) {

                this.waitRecepcion = true;
                // Byte 2 is 4 and byte 3 is ECHO (0); the board's ACK_ECHO reply raises
                // EventoRespuestaEco.
                byte[] mensaje = new byte[] { this.idPic, this.idPc, 4, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
                switch (this.medioTrasmision) {
                    case 0:
                        this.sp.Write(mensaje, 0, mensaje.Length);
                        this.sp.DataReceived -= new SerialDataReceivedEventHandler(recepcion_rs232);
                        this.sp.DataReceived += new SerialDataReceivedEventHandler(recepcion_rs232);
                        break;
                    case 1:
                        int num = this.cliente.Send(mensaje, mensaje.Length);
                        if (num == 0) {
                            MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                }
            }
        }

        public void enviarRead() {
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else if (!this.waitRecepcion) {

                this.waitRecepcion = true;

                byte[] trama;


                // Byte 2 is 1 and byte 3 is READ_IN (2). A reply with code 2 is ignored by
                // analizar_trama, so only the clearing of waitRecepcion is observed from it.
                trama = new byte[] { this.idPic, this.idPc, 1, 2, 0, 0, 0, 0, 0, 0, 0, 0 };
                switch (this.medioTrasmision) {
                    case 0:
                        this.sp.Write(trama, 0, trama.Length);
                        this.sp.DataReceived -= new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        this.sp.DataReceived += new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        this.waitRecepcion = true;
                        break;

                    case 1:
                        int num = this.cliente.Send(trama, trama.Length);
                        if (num == 0) {
                            MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Writes all outputs at once. BitArray.CopyTo packs bit 0 into the lowest bit of data[0],
        /// so bits 0 to 7 go to frame byte 4 and bits 24 to 31 to byte 7. The copy runs before any
        /// check, so a BitArray longer than 32 bits throws here.
        /// </summary>
        public void setSalidas(BitArray datosOut) {

            byte[] data = new byte[4];
            datosOut.CopyTo(data, 0);
            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else if (!this.waitRecepcion) {
                this.waitRecepcion = true;

                byte[] trama = new byte[12];
                trama[0] = this.idPic;
                trama[1] = this.idPc;
                trama[2] = 0x0c;
                // WRITE_IN (4); the board answers ACK_WRITE (5) or NO_ACK_WRITE (6), which raise
                // EventoRespuestaWrite or EventoRespuestaNoWrite.
                trama[3] = 4;
                for (int i = 0; i < 4; i++)
                    trama[4 + i] = data[i];

                switch (this.medioTrasmision) {
                    case 0:
                        this.sp.Write(trama, 0, trama.Length);
                        this.sp.DataReceived -= new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        this.sp.DataReceived += new SerialDataReceivedEventHandler(this.recepcion_rs232);
                        break;

                    case 1:
                        int num = this.cliente.Send(trama, trama.Length);
                        if (num == 0) {
                            MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one output. num_puerta must be 0 to 31 and not 6 or 7; values of 32 or more
        /// return silently, while 6 and 7 show a message.
        /// </summary>
        public void setSalida(byte num_puerta, bool estado) {

            if (this.medioTrasmision == -1) {
                MessageBox.Show("No se ha creado la instancia del objeto TarjetaPic");
            } else if (num_puerta >= 0 && num_puerta < 32) {
                if ((num_puerta == 6) || (num_puerta == 7)) {
                    MessageBox.Show("El valor de numero de puerta no es correcto, ver ayuda", "Información", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                } else if (!waitRecepcion) {
                    this.waitRecepcion = true;
                    byte[] trama = new byte[12];
                    trama[0] = this.idPic;
                    trama[1] = this.idPc;
                    trama[2] = 0x0c;

                    trama[3] = WRITE_IN_ONE;
                    trama[4] = num_puerta;
                    // Convert.ToByte gives 1 for true and 0 for false; the board answers with code
                    // 12 or 13.
                    trama[5] = Convert.ToByte(estado);

                    switch (this.medioTrasmision) {
                        case 0:
                            this.sp.Write(trama, 0, trama.Length);
                            this.sp.DataReceived -= new SerialDataReceivedEventHandler(this.recepcion_rs232);
                            this.sp.DataReceived += new SerialDataReceivedEventHandler(this.recepcion_rs232);
                            break;

                        case 1:
                            int num = this.cliente.Send(trama, trama.Length);
                            if (num == 0) {
                                MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Body of the UDP receive thread. It binds local port 16000, connects the socket to the
        /// board on the same port, and blocks in Receive forever. Each datagram is decoded on this
        /// thread, so event handlers run here and not on the UI thread.
        /// </summary>
        private void start_Cliente() {
            byte[] mensaje = new byte[12];
            string ip;
            if (this.ipFija) {
                ip = this.ipPic[0] + "." + this.ipPic[1] + "." + this.ipPic[2] + "." + this.ipPic[3];
            } else {
                // The address must parse as an IP address; otherwise IPAddress.Parse throws and
                // the general catch ends the thread with a message.
                ip = ConfigurationManager.AppSettings["IpPic"];
            }
            try {
                this.cliente = new UdpClient(0x3e80);

                this.cliente.Connect(ip, 0x3e80);
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(ip), 0x3e80);


                while (true) {

                    mensaje = this.cliente.Receive(ref remoteEP);
                    // Non-empty datagrams shorter than 14 bytes still reach analizar_trama, which
                    // drops them.
                    if (mensaje.Length > 0) {
                        this.analizar_trama(mensaje);
                    }
                }
            } catch (ThreadAbortException) {
                this.cliente.Close();
                this.ThreadCliente.Abort();
            } catch {
                MessageBox.Show("Proceso Recepcion: Ha ocurrido un error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// DataReceived handler, raised by SerialPort on a pool thread. It reads exactly 14 bytes
        /// with ReadByte, blocking until they arrive even if the event fired for fewer, then
        /// decodes them. Read errors are swallowed, so a lost frame leaves waitRecepcion set until
        /// Desconectar or the next full reply.
        /// </summary>
        public void recepcion_rs232(object s, EventArgs e) {

            try {
                        for (int i = 0; i < this.tramaReceive.Length; i++) {
                            this.tramaReceive[i] = Convert.ToByte(this.sp.ReadByte());
                        }
                        this.analizar_trama(this.tramaReceive);
            } catch {
            }
            
        }

        /// <summary>
        /// Decodes a reply: byte 3 is the reply code, bytes 4 to 11 are the eight input bytes, and
        /// bytes 12 and 13 form the channel sequence. Frames shorter than 14 bytes are dropped
        /// without clearing waitRecepcion.
        /// </summary>
        private void analizar_trama(byte[] data) {

            if (data == null || data.Length < this.tramaReceive.Length) {
                return;
            }

            int comando_ID = data[3];//le indica al pc que realizo la accion
            int canal_actual;
            string binstring;
            byte[] entradas = new byte[8];
            byte[] d_canal = new byte[2];

            for (int i = 0; i < 8; i++) {
                entradas[i] = data[i + 4];
            }

            // Any full frame clears the flag, including an unsolicited input-change frame (code
            // 3), so it can release a pending request before its own reply arrives.
            this.waitRecepcion = false;

            // The last two bytes of the frame hold the channel sequence, high byte at 12 and low
            // byte at 13. For example data[12]=0x12 and data[13]=0x34 give canal_actual 0x1234
            // (4660).
            d_canal[0] = data[13];
            d_canal[1] = data[12];
            binstring = this.DecimaltoBinaryString(d_canal);

            canal_actual = this.BinarytoDecimal(binstring);


            // Each handled code raises its event only when it has subscribers; codes 2, 4 and any
            // unlisted code raise nothing.
            switch (comando_ID) {
                case 1:
                    if (this.EventoRespuestaEco != null) {
                        this.EventoRespuestaEco(true);
                    }
                    return;
                case 3:
                    if (this.EventoCambioEntradas != null) {
                        this.EventoCambioEntradas(entradas, canal_actual);
                    }
                    return;
                case 5:
                    if (this.EventoRespuestaWrite != null) {
                        this.EventoRespuestaWrite(true);
                    }
                    return;
                case 6:
                    if (this.EventoRespuestaNoWrite != null) {
                        this.EventoRespuestaNoWrite(true);
                    }
                    return;
                case 0x0c:
                    if (this.EventoRespuestaWriteOne != null) {
                        this.EventoRespuestaWriteOne(true);
                    }
                    return;
                case 0x0d:
                    if (this.EventoRespuestaNoWriteOne != null) {
                        this.EventoRespuestaNoWriteOne(true);
                    }
                    return;
                case 2:
                    return;
                case 4:
                    return;
            }
        }

        /// <summary>
        /// Parses a string of '0' and '1' characters; the 16-character string built from two bytes
        /// gives at most 65535.
        /// </summary>
        private int BinarytoDecimal(string binario) {
            return Convert.ToInt32(binario, 2);
        }

        /// <summary>
        /// Concatenates the bit strings from the last array element to the first, so the last
        /// element becomes the most significant byte; {0x34, 0x12} gives "0001001000110100".
        /// </summary>
        public string DecimaltoBinaryString(byte[] values) {
            string s = "";
            for (int i = values.Length - 1; i >= 0; i--) {
                s += ByteToBitString(values[i]);
            }
            return s;
        }

        /// <summary>
        /// Emits bits from most to least significant by testing bit 7 and shifting left, always
        /// giving 8 characters; 5 gives "00000101".
        /// </summary>
        private string ByteToBitString(byte value) {
            string binstr = "";
            for (int i = 0; i < 8; i++) {
                binstr += ((value & 128) > 0) ? "1" : "0";
                value <<= 1;
            }
            return binstr;
        }

        /// <summary>
        /// datos is a fresh 8-byte copy of frame bytes 4 to 11, and secuencia is the decoded
        /// channel sequence.
        /// </summary>
        public delegate void manejadorEventoCambioEntradas(byte[] datos, int secuencia);

        public delegate void manejadorEventoRespuestaEco(bool flag_eco);

        public delegate void manejadorEventoRespuestaNoWrite(bool flag_NoWrite);

        public delegate void manejadorEventoRespuestaNoWriteOne(bool flag_NoWriteOne);

        public delegate void manejadorEventoRespuestaWrite(bool flag_write);

        public delegate void manejadorEventoRespuestaWriteOne(bool flag_WriteOne);
    }
}
