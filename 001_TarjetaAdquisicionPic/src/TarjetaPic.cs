using System;
using System.Collections;
using System.Configuration;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace TarjetaAdquisicionPic
{
    class TarjetaPic
    {
        #region Constantes

        /// <summary>
        /// ID del PC
        /// </summary>
        public const int ID_PC = 0x01;
        /// <summary>
        /// This constant is never placed in any frame built here, because frames are fixed-length
        /// with no terminator byte.
        /// </summary>
        public const int FIN_TRAMA = 0x0D;
        /// <summary>
        /// Valor de la Definición el KeepAlive en OFF
        /// </summary>
        public const int KEEP_ALIVE_OFF = 0x00;
        /// <summary>
        /// Puerto Remoto del Socket UDP
        /// </summary>
        public const int PUERTOREMOTO = 16000;
        /// <summary>
        /// Longitud de la Trama
        /// </summary>
        public const int LENG = 0x0C;
        /// <summary>
        /// Medio de Trasmisión Serie
        /// </summary>
        private const int SERIE = 0x00;
        /// <summary>
        /// Medio de trasmisión Ethernet
        /// </summary>
        private const int RED = 0x01;

        #region Códigos de Petición

        public const int ECHO = 0x00;
        public const int ACK_ECHO = 0x01;
        public const int READ_IN = 0x02;
        public const int SEND_IN = 0x03;
        public const int WRITE_IN = 0x04;
        public const int ACK_WRITE = 0x05;
        public const int NO_ACK_WRITE = 0x06;
        public const int STAND_BYE = 0x07;
        public const int POLLING = 0x08;
        public const int EVENT = 0x09;
        public const int STOP = 0x0A;

        public const int PortSerie = 0x14;
        public const int PortEthernet = 0x1E;
        #endregion
        
        public const int WRITE_IN_ONE = 0x0B;
        public const int ACK_WRITE_ONE = 0x0C;
        public const int NO_ACK_WRITE_ONE = 0x0D;
        #endregion

        #region Variables Globales

        /// <summary>
        /// Medio de Trasmisión (Serie / Red)
        /// </summary>
        private int medioTrasmision;
        /// <summary>
        /// Velocidad del puerto serie en Baudios
        /// </summary>
        private int velocidadBps;
        /// <summary>
        /// Puerto COM, serie o red según el medio de trasmisión
        /// </summary>
        private string puertoCom;
        /// <summary>
        /// Identificador de la Tarjeta PIC
        /// </summary>
        private byte idPic;
        /// <summary>
        /// Identificador del PC
        /// </summary>
        private byte idPc;
        #endregion

        private byte[] ipPic = new byte[8];
        private bool ipFija;
        private SerialPort sp;
        private Thread ThreadCliente;
        private UdpClient cliente;

        /// <summary>
        /// The serial receive buffer is 14 bytes, two more than LENG, because replies carry a
        /// 2-byte sequence number at indices 12-13.
        /// </summary>
        private byte[] tramaRecive = new byte[14];

        #region Delegados 
        public delegate void manejadorEventoCambioEntradas(byte[] datos, int secuencia);
        private manejadorEventoCambioEntradas cambioEntradas;
        public event manejadorEventoCambioEntradas EventoCambioEntradas
        {
            add { cambioEntradas += value; }
            remove { cambioEntradas -= value; }
        }

        public delegate void manejadorEventoRespuestaEco(bool flag_eco);
        private manejadorEventoRespuestaEco respuestaEco;
        public event manejadorEventoRespuestaEco EventoRespuestaEco
        {
            add { respuestaEco += value; }
            remove { respuestaEco -= value; }
        }

        public delegate void manejadorEventoRespuestaWrite(byte[] datos);
        private manejadorEventoRespuestaWrite respuestaWrite;
        public event manejadorEventoRespuestaWrite EventoRespuestaWrite
        {
            add { respuestaWrite += value; }
            remove { respuestaWrite -= value; }
        }

        public delegate void manejadorEventoRespuestaNoWrite(byte[] datos);
        private manejadorEventoRespuestaNoWrite respuestaNoWrite;
        public event manejadorEventoRespuestaNoWrite EventoRespuestaNoWrite
        {
            add { respuestaNoWrite += value; }
            remove { respuestaNoWrite -= value; }
        }

        public delegate void manejadorEventoRespuestaWriteOne(byte[] datos);
        private manejadorEventoRespuestaWriteOne respuestaWriteOne;
        public event manejadorEventoRespuestaWriteOne EventoRespuestaWriteOne
        {
            add { respuestaWriteOne += value; }
            remove { respuestaWriteOne -= value; }
        }

        public delegate void manejadorEventoRespuestaNoWriteOne(byte[] datos);
        private manejadorEventoRespuestaNoWriteOne respuestaNoWriteOne;
        public event manejadorEventoRespuestaNoWriteOne EventoRespuestaNoWriteOne
        {
            add { respuestaNoWriteOne += value; }
            remove { respuestaNoWriteOne -= value; }
        }
        #endregion
        #region Constructores

        /// <summary>
        /// Constructor de la clase TarjetaPic, tiene como parámetros de entrada puerto COM (COM1, COM2..., /dev/ttyS0...),
        /// velocidad en Bps (values = 9600, 14400, 19200, 38400, 57600, 115200, 256000).
        /// En el constructor se establece la configuración del Puerto Serie (bits de datos, bits de parada, paridad)
        /// </summary>
        /// <param name="puertoCom">Puerto Serie o Red, COM1...4 o /dev/ttyS0(7)</param>
        /// <param name="velocidadBps">Velocidad en Bps del Puerto Serie o Ethernet</param>
        /// <param name="idPic">Identificador de la Tarjeta Pic, valor acotado entre 0-255</param>
        /// <param name="idPc">Identificador del PC, valor acotado entre 0-255</param>
        public TarjetaPic(String puertoCom, int velocidadBps, byte idPic, byte idPc)
        {
            /*Medio de Trasmisión Serie*/
            this.medioTrasmision = SERIE;
            this.velocidadBps = velocidadBps;
            this.puertoCom = puertoCom;
            this.idPic = idPic;
            this.idPc = idPc;
            this.sp = new SerialPort(puertoCom, velocidadBps);
            this.sp.DataReceived += new SerialDataReceivedEventHandler(recepcion_rs232);
        }

        /// <summary>
        /// Constructor de la clase TarjetaPic para medio de trasmisión Ethernet.
        /// En el constructor se establece en dirección IP del PC (máquina local).
        /// Se define el puerto.
        /// </summary>
        /// <param name="puertoCom">String del puerto</param>
        /// <param name="idPic">Identificador de la Tarjeta PIC</param>
        /// <param name="idPc">Identificador del PC</param>
        public TarjetaPic(String puertoCom, byte idPic, byte idPc)
        {
            /*Medio de trasmisión por RED interna*/
            this.medioTrasmision = RED;
            this.puertoCom = puertoCom;
            this.ipFija = false;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        /// <summary>
        /// Constructor de la clase TarjetaPic para medio de trasmisión Ethernet.
        /// En el constructor se establece en dirección IP del PC (máquina local) como parámetro de entrada.
        /// Se define el puerto.
        /// </summary>
        /// <param name="puertoCom">String del puerto</param>
        /// <param name="ip">IP de la Tarjeta</param>
        /// <param name="idPic">Identificador de la Tarjeta PIC</param>
        /// <param name="idPc">Identificador del PC</param>
        public TarjetaPic(String puertoCom, byte[] ip, byte idPic, byte idPc)
        {
            /*Medio de trasmisión por RED interna*/
            this.medioTrasmision = RED;
            this.puertoCom = puertoCom;
            this.ipPic = ip;
            this.ipFija = true;
            this.idPic = idPic;
            this.idPc = idPc;
        }
        #endregion
        /// <summary>
        /// Método para conocer en qué modo de trasmisión se encuentra la tarjeta.
        /// SERIE, si es el medio de transmisión es serie. RED, si el medio de transmisión es la red interna.
        /// </summary>
        /// <returns>Medio de Transmisión, SERIE o RED</returns>
        public int getMedio()
        {
            return this.medioTrasmision;
        }

        /// <summary>
        /// Método para abrir el Puerto Serie e indicar en el medio en el que se desea trabajar.
        /// Escritura de la Trama de Establecer medio, si el valor de medio de la trama es 00 se comunica al PC por el medio serie.
        /// Si el valo de medio de la trama es 01 se comunica por el medio de la red interna.
        /// </summary>
        private void EstablecerMedio()
        {
           
            byte[] trama = new byte[LENG];
            // The mode-setting frame is always sent at 9600 baud, whatever velocidadBps holds. The
            // board is expected to listen at that rate before it switches medium.
            sp = new SerialPort(puertoCom, 9600);
            try
            {
                /*Abrimos el Puerto establecido*/
                if (sp.IsOpen == false)
                {
                    sp.Open();
                    /*Colocamos la ID del PC*/
                    trama[0] = this.idPc;
                    /*Colocamos la ID de la Tarjeta*/
                    trama[1] = this.idPic;

                    switch (this.medioTrasmision)
                    {
                        case SERIE:
                            /*Medio de Trasmisión Serie*/
                            trama[2] = PortSerie;
                            /*Velocidad en baudios*/
                            if (VelocidadRs232(this.velocidadBps) == 0x00)
                            {
                                throw new Exception("Valor de Velocidad Incorrecto");
                            }
                            else
                            {
                                // In serial mode, byte 2 carries the medium code and byte 3
                                // carries the encoded baud rate (9600→0x01 … 256000→0x07).
                                trama[3] = VelocidadRs232(this.velocidadBps);
                            }

                            break;

                        case RED:
                            /*Medio de Trasmisión por la Red Interna*/
                            trama[2] = PortEthernet;
                            /*Dirreción IP fija del PC*/
                            if (this.ipFija == true)
                            {
                                // Eight IP bytes are copied into indices 3-10, after the
                                // PortEthernet code in byte 2. ipPic must hold at least 8 bytes.
                                for (int i = 0; i < 8; i++)
                                {
                                    trama[i + 3] = this.ipPic[i];
                                }
                            }
                            /*Dirreción IP dinámica*/
                            else
                            {
                                // For dynamic IP, byte 3 is reset to 0x00. The rest of the frame
                                // stays zero.
                                trama[3] = 0x00;
                            }
                            break;

                        default:
                            break;
                    }
                    /*Enviamos las trama configurada arriba*/
                    sp.Write(trama,0,trama.Length);
                    /*Cerramos el puerto serie*/
                    sp.Close();

                }
                else
                {
                    // An open port means nothing is sent. The method returns normally after the
                    // message box.
                    MessageBox.Show("El puerto Serie que intenta utilizar se encuentra abierto");
                }
            }
            catch
            {
                // Every failure is rethrown as this generic message, including the baud-rate error
                // and port-open errors. The original exception is not kept.
                sp.Close();
                throw new Exception("Error al intentar establecer medio");
            }
            
        }

        /// <summary>
        /// Método para traducir de velocidad Bps a codificación serie que emplea el protocolo
        /// </summary>
        /// <param name="velocidadBps">Velocidad en Bps</param>
        /// <returns>Codificación de velocidad en byte</returns>
        private byte VelocidadRs232(int velocidadBps)
        {
            switch (velocidadBps)
            {
                case 9600:
                    return 0x01;
                case 14400:
                    return 0x02;
                case 19200:
                    return 0x03;
                case 38400:
                    return 0x04;
                case 57600:
                    return 0x05;
                case 115200:
                    return 0x06;
                case 256000:
                    return 0x07;
                default:
                    return 0x00;

            }
        }

        /// <summary>
        /// Método para establecer la conexión con la Tarjeta de Adquisición. 
        /// Con la apertura del puerto serie, el envío de la trama de establecer medio
        /// </summary>
        private void Conectar()
        {
            switch (this.medioTrasmision)
            {
                case SERIE:
                    /*Abrimos el puerto en la velocidad introducida en constructor*/
                    this.sp = new SerialPort(puertoCom, velocidadBps);
                    this.sp.DataReceived += new SerialDataReceivedEventHandler(recepcion_rs232);
                    if (this.sp.IsOpen == false)
                    {
                        try
                        {
                            this.sp.Open();
                            // Code page 1252 affects only string-based reads and writes. The
                            // byte-array Write calls used for frames are not affected.
                            this.sp.Encoding = Encoding.GetEncoding(1252);
                        }
                        catch
                        {
                            // Open failures are shown to the user and passed on, so the caller
                            // does not take the board as connected.
                            MessageBox.Show("Error en la apertura del Puerto COM", "Información",MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw;
                        }
                    }

                    break;

                case RED:
                    /*Empezamos a escuchar un puerto en particular*/
                    try
                    {
                        ThreadCliente = new Thread(new ThreadStart(start_Cliente));
                        ThreadCliente.IsBackground = true;
                        ThreadCliente.Start();
                        // cliente is created and connected on that thread; wait for it so that a
                        // send made right after Conectar finds it.
                        while (ThreadCliente.IsAlive && (cliente == null || cliente.Client == null || !cliente.Client.Connected))
                        {
                            Thread.Sleep(1);
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error al iniciar el cliente","Información",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Método para desconectarse y cerrar el puerto COM.
        /// Por seguridad se realiza la parada de la captura de eventos de las tarjetas
        /// </summary>
        private void Desconectar()
        {
           
            switch (this.medioTrasmision)
            {
                case SERIE:
                    try
                    {
                        this.sp.Close();
                    }
                    catch
                    {
                        MessageBox.Show("Error al cerrar el Puerto COM", "Información",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case RED:
                    try
                    {
                        // ThreadCliente and cliente exist only after Conectar has run in RED mode.
                        // Otherwise this throws, and the error ends up in the message box below.
                        if (this.ThreadCliente.IsAlive == true)
                        {
                            // Abort ends the blocking Receive through the ThreadAbortException
                            // catch of start_Cliente, so a normal stop shows no error.
                            ThreadCliente.Abort();
                            this.cliente.Close();
                        }
                        else if (this.ThreadCliente.IsAlive == false)
                        {
                            this.cliente.Close();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("No es posible parar el servicio","Información",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Método de establecimiento de las configuraciones de trabajo en la tarjeta de control de tráfico.
        /// Por un lado se debe introducir el modo de trasmisión, por otro lado del umbral. Además del muestreo 
        /// que posee un rango fijado y el keepAlive. 
        /// </summary>
        /// <param name="modo">Modo de trabajo en la Tarjeta</param>
        /// <param name="umbral">Umbral de activación de evento por estado de las entradas</param>
        /// <param name="muestreo">Valor de muestreo, múltiplo de 5 ms. Valor acotado entre 1-4</param>
        /// <param name="keepAlive">Tiempo en segundos de keepAlive en modo conexión a la red Ethernet</param>
        private void EstablecerModo(int modo, byte umbral, int muestreo, int keepAlive)
        {
            /*Trama de 12 bytes de tamaño fijo Capa de enlace*/
            byte[] trama = new byte[LENG];
            
            /*Colocamos el numero de 8 bits de la parte del origen*/
            trama[0] = idPic;
            /*Colocamos el numero de 8 bits de la parte del destino*/
            trama[1] = idPc;
            /*Colocamos el numero de 8 bits del tamaño de la trama*/
            trama[2] = LENG;

            /*Valor de muestreo en la tarjeta que oscila entre 1-4 veces multiplicado por 5ms*/
            if (muestreo > 0x00 && muestreo < 0x05)
            {
                trama[4] = System.Convert.ToByte(muestreo);
            }
            else
                throw new Exception("Valor de Muestreo fuera de rango, valores 1-4");
            
            /*Colocamos en la trama el umbral*/
            trama[5] = umbral;
            // Convert.ToByte throws OverflowException for keepAlive outside 0-255. KEEP_ALIVE_OFF
            // (0) turns keep-alive off.
            trama[6] = System.Convert.ToByte(keepAlive);

            // An unrecognised modo falls to default and leaves byte 3 as 0x00, which is the ECHO
            // code. The frame is still sent.
            switch (modo)
            {
                /*Se debe dejar a el uController en estado de reposo, la tarjeta no realiza ninguna funcion. 
                  El micro esta a la espera de recibir una trama con el estado de funcionamiento deseado*/
                case STOP:
                    trama[3] = STOP;
                    break;
                
                /* Modo de funcionamiento POLLING.*/
                case POLLING:
                    trama[3] = POLLING;
                    break;
                
                /*Modo de funcionamiento EVENT.*/
                case EVENT:
                    trama[3] = EVENT;
                    break;

                default:
                    break;
            } 
            
            switch (this.medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int bytes_enviados = cliente.Send(trama, trama.Length);
                    if (bytes_enviados == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método para enviar una trama de eco.
        /// </summary>
        private void enviarEcho()
        {
            /*Trama de 12 bytes de tamaño fijo Capa de enlace*/
            byte[] trama = {this.idPic,/*ID PIC*/this.idPc,/*ID_PC*/0x04,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00}; 
            
            switch (this.medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int bytes_enviados = cliente.Send(trama, trama.Length);
                    if (bytes_enviados == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método de envio de la trama de Lectura de estado de las entradas
        /// </summary>
        private void enviarRead()
        {
            /*Trama de 12 bytes de tamaño fijo Capa de enlace*/
            byte[] trama = { this.idPic,/*ID PIC*/this.idPc,/*ID_PC*/LENG, READ_IN, 0x00, 0x00, 0x00, 0x00, 0x00,0x00 ,0x00, 0x00 }; 
            
            switch (this.medioTrasmision )
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int bytes_enviados = cliente.Send(trama, trama.Length);
                    if (bytes_enviados == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Método de la trama de escritura en las salidas de la tarjeta 
        /// </summary>
        /// <param name="datos">Byte de datos de las 32 salidas</param>
        private void enviarWrite(byte[] datos)
        { 
            // Exactly 4 data bytes are needed, one bit per output, which gives 32 outputs. They go
            // into frame bytes 4-7.
            if (datos.Length != 4)
                throw new Exception("El tamaño de los datos no son correctos, tamaño correcto 8");
       
            byte[] trama = new byte[LENG];
            /*Se establece la cabecera*/
            trama[0] = idPic;
            trama[1] = idPc;
            trama[2] = LENG;
            trama[3] = WRITE_IN;
            /*Introducimos los datos en la trama de escritura*/
            for(int i = 0; i < 4; i++)
                trama[i + 4] = datos[i];
            /*Enviamos los datos en la trama de escritura*/
            switch (this.medioTrasmision )
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int bytes_enviados = cliente.Send(trama, trama.Length);
                    if (bytes_enviados == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;

            }
        }

        private void envirWriteOne(int num_puerta)
        {
            if (num_puerta < 0x00 || num_puerta >= 0x20 || num_puerta == 0x06 || num_puerta == 0x07)
                throw new Exception("El valor de numero de puerta no es correcto, ver ayuda");
            /*Variable de 32 bytes de datos de la trama*/
            Boolean[] datos = new bool[32];
            byte[] trama = new byte[LENG];
            byte[] datosBytes = new byte[4];

            trama[0] = idPic;
            trama[1] = idPc;
            trama[2] = LENG;
            trama[3] = WRITE_IN_ONE;
            /*Inteterar todos lo puertos a off*/
            for (int i = 0; i < 32; i++)
            {
                datos[i] = false;
            }
            /*Establecer la puerta elejida por el usuario*/
            datos[num_puerta] = true;
            /*Pasar a bytes los datos == true*/
            new BitArray(datos).CopyTo(datosBytes, 0);
            /*Incluimos los datos de la tarjeta en la trama completa*/
            for (int i = 0; i < 4; i++)
            {
                trama[i + 4] = datosBytes[i];
            }
            /*Enviamos la trama*/
            switch (this.medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int bytes_enviados = cliente.Send(trama, trama.Length);
                    if (bytes_enviados == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Función del thread donde trabajaremos con los datos recibidos del Socket UDP
        /// </summary>
        private void start_Cliente()
        {
            byte[] data = new byte[LENG];
            // Only the first four of the eight ipPic bytes form the dotted address. With the
            // constructor that takes no IP, the board's default address is read from the "IpPic"
            // setting.
            String ip = ipFija ? ipPic[0] + "." + ipPic[1] + "." + ipPic[2] + "." + ipPic[3] : ConfigurationManager.AppSettings["IpPic"];
            try
            {
                // The local socket binds to the same port number it connects to, so the PC side
                // and the board both use PUERTOREMOTO. Binding fails if that port is already taken
                // on this machine.
                cliente = new UdpClient(PUERTOREMOTO);
                /*Conectamos al cliente*/
                cliente.Connect(ip, PUERTOREMOTO);
                /* El punto final del servidor, se conforma de la ip y del puerto*/
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ip), PUERTOREMOTO);
                /* Escucha del cliente */
                while (true)
                {
                    /*Recibimos los datos del servidor Tarjeta Pic*/
                    data = cliente.Receive(ref endPoint);
                    /*Si recibimos datos, los procesamos*/
                    if (data.Length > 0)
                    {
                        // Handlers are invoked on the UDP receive thread, so any Windows Forms
                        // control they touch must be reached through Invoke.
                        analizar_trama(data);
                    }
                    
                }
            }
            catch (ThreadAbortException)
            {
                // The socket is closed here, so a later Desconectar call closes it a second time.
                cliente.Close();
                this.ThreadCliente.Abort();
                
            }
            catch
            {
                MessageBox.Show("Error al crear cliente.", "Información",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Método de recepción de los datos recibidos a través del puerto serie
        /// </summary>
        /// <param name="s">Codificación de los datos serie</param>
        /// <param name="e">Argumentos de datos serie recibidos</param>
        private void recepcion_rs232(object s, EventArgs e)
        {
            for (int i = 0; i < tramaRecive.Length; i++)
            {
                // This reads exactly 14 bytes per DataReceived event, and ReadByte blocks until
                // each byte arrives. A frame split across events or bytes left over would shift
                // all later frames out of alignment.
                tramaRecive[i] = System.Convert.ToByte(sp.ReadByte());
            }
            // tramaRecive is a shared buffer that is overwritten on every serial event. Handlers
            // are raised on the serial port's event thread, not the UI thread.
            analizar_trama(tramaRecive);

        }

        private void analizar_trama(byte[] data)
        {
            // Received frames must be at least 14 bytes, the size of tramaRecive, because the
            // sequence number is read from indices 12 and 13. Shorter or null input is silently
            // dropped, so a 12-byte frame raises no event.
            if (data == null || data.Length < tramaRecive.Length)
            {
                return;
            }

            int peticion = data[3];
            int secuencia;
            String binario;

            // The eight payload bytes are indices 4-11. Each event handler gets this fresh copy,
            // not the receive buffer.
            byte[] datos = new byte[8];
            byte[] aux = new byte[2];
            for (int i = 0; i < 8; i++)
            {
                datos[i] = data[i + 4];
            }

            // The two trailing bytes form the sequence number with data[12] as the high byte and
            // data[13] as the low byte. For example, data[12]=0x01 and data[13]=0x02 give 0x0102 =
            // 258.
            aux[0] = data[13];
            aux[1] = data[12];
                     
            // The bytes are turned into a 16-character bit string and then parsed in base 2, which
            // gives the same value as (data[12] << 8) | data[13]. The result is always in the
            // range 0-65535.
            binario = DecimaltoBinaryString(aux);
            secuencia = BinarytoDecimal(binario);
            
            switch (peticion)
            {
                case 0x01:
                    if (respuestaEco != null)
                    {
                        respuestaEco(true);
                    }
                    break;

                case 0x03:
                    if (cambioEntradas != null)
                    {
                        cambioEntradas(datos, secuencia);
                    }
                    break;

                case 0x05:
                    if (respuestaWrite != null)
                    {
                        respuestaWrite(datos);
                    }
                    break;

                case 0x06:
                    if (respuestaNoWrite != null)
                    {
                        respuestaNoWrite(datos);
                    }
                    break;
             
                case 0x0C:
                    if (respuestaWriteOne != null)
                    {
                        respuestaWriteOne(datos);
                    }
                    break;

                case 0x0D:
                    if (respuestaNoWriteOne != null)
                    {
                        respuestaNoWriteOne(datos);
                    }
                    break;
                    
                case 0x2:
                case 0x04:
                default:
                    break;
            }
        }

        public int BinarytoDecimal(String binario)
        {
            
            // The string must contain only '0' and '1' and fit in 32 bits. Otherwise
            // Convert.ToInt32 throws.
            return System.Convert.ToInt32(binario, 2);
        }
        private String DecimaltoBinaryString(byte[] values)
        {
            String pom = "";

            // Bytes are appended from the last index to the first, so values[1] gives the leading
            // (high) bits. For example, {0x02, 0x01} gives "0000000100000010".
            for (int i = values.Length - 1; i >= 0; i--)
            {
                pom += ByteToBitString(values[i]);
            }

            return pom;
        }

        private String ByteToBitString(byte value)
        {
            String pom1 = "";

            for (int i = 0; i < 8; i++)
            {
                // Bits are emitted from most to least significant. For example, 0x05 gives
                // "00000101".
                pom1 += (value & 0x80) > 0 ? "1" : "0";
                value <<= 1;
            }

            return pom1;
        }
    }
}
