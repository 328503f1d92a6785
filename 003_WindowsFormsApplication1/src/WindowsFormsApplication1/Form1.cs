/*
 * Windows Forms front end for a board reached through a TarjetaPic object, either over a serial
 * port or over the network. The Configuración tab builds DAQ from the chosen port, mode,
 * identifier and addresses. Conectar PIC then opens it and subscribes to input-change events, and
 * only after that do the echo, status, mode and output controls work. Each output button sends
 * setSalida and repaints itself through cambio, with flag_Write and botonWrite as a
 * one-pending-write handshake cleared by the board's answer events. Input-change events arrive off
 * the form's thread: they are copied into puertas and passed through Invoke to MostrarLog, which
 * writes a log line, and UpdateButtons, which repaints the 64-entry gates list bit by bit.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using GenerarFicheroLog;
using TarjetaAdquisicionPic;


namespace WindowsFormsApplication1
   
{
    public partial class Form1 : Form
    {



        #region Constantes

        /// <summary>
        /// ID_PC goes as the last argument to each of the three TarjetaPic constructors used in
        /// botonEstablecerModo_Click.
        /// </summary>
        public const int ID_PC = 5;
        public const int FIN_TRAMA = 13;
        public const int LENG = 14;
        /// <summary>
        /// POLLING, EVENT and STOP are the mode codes the three radio handlers hand to
        /// EstablecerModo. STOP, equal to 10, is also passed as the output index in PE2_Click,
        /// where 10 is the value that follows PE1's 9.
        /// </summary>
        public const int POLLING = 8;
        public const int EVENT = 9;
        public const int STOP = 10;

        #endregion

        #region componentes de la interfaz grafica

        /// <summary>
        /// The on-screen record: MostrarLog appends one line for each input change, and
        /// botonClear_Click empties it and writes the header row back.
        /// </summary>
        private RichTextBox log;
        private GroupBox groupBox5;
        private Button boton_limpiar;
        private TabControl tabControl1;
        private TabPage tabConfig;
        private GroupBox grupoModo;
        private RadioButton ModoSerie;
        private RadioButton ModoRed;
        private GroupBox grupoVelocidad;
        private GroupBox grupoIP;
        private Button BotonEstablecerModo;
        private GroupBox groupIDPIC;
        private Label label10;
        /// <summary>
        /// Read as a byte in botonEstablecerModo_Click; an empty box sends 0 as the board
        /// identifier.
        /// </summary>
        private TextBox identPIC;
        /// <summary>
        /// Its text, picked or typed, goes through int.TryParse in serial mode, so any whole number
        /// is accepted, not only the listed speeds.
        /// </summary>
        private ComboBox ConfiguracionBps;
        /// <summary>
        /// Filled with the port names found at start-up. Its designer text "Puerto COM" is the
        /// placeholder botonEstablecerModo_Click compares against.
        /// </summary>
        private ComboBox ConfigPuertos;
        /// <summary>
        /// Picks between the TarjetaPic constructor that takes the eight-byte address block and the
        /// one without it. Its CheckedChanged handler also enables grupoIPFija.
        /// </summary>
        private CheckBox ConfiguracionIP;
        private GroupBox grupoIPFija;
        private Label label16;
        private Label label17;
        /// <summary>
        /// The four mask boxes fill bytes 4 to 7 of dirip and the four IP boxes fill bytes 0 to 3.
        /// MaxLength 3 limits only the length, so the 0 to 255 range is enforced by Convert.ToByte
        /// when the mode is set.
        /// </summary>
        private TextBox ConfigNetmask4;
        private TextBox ConfigNetmask3;
        private Label label18;
        private TextBox ConfigNetmask2;
        private TextBox ConfigNetmask1;
        private Label label19;
        private Label label12;
        private Label label13;
        private TextBox ConfigIp4;
        private TextBox ConfigIp3;
        private Label label14;
        private TextBox ConfigIp2;
        private TextBox ConfigIp1;
        private Label label15;
        private TabPage tabPage1;
        private GroupBox grupoMedio;
        private Label label24;
        private Label label25;
        /// <summary>
        /// keepalive, umbral and muestreo are read again on every click of a mode radio button, so
        /// edits take effect at the next mode change.
        /// </summary>
        private TextBox keepalive;
        private ComboBox muestreo;
        private Label label26;
        private Label label27;
        private TextBox umbral;
        /// <summary>
        /// EVENT and POLLING disable each other when chosen, and STOP enables both again.
        /// </summary>
        private RadioButton radioStop;
        private RadioButton radioPolling;
        private RadioButton radioEvent;
        private GroupBox grupoEstado;
        private Button ActualizarEstado;
        private GroupBox grupoEcho;
        private TextBox textbox_eco;
        private Button BotonEco;
        /// <summary>
        /// The button's Text doubles as the connection state: "Conectar PIC" means closed and
        /// "Desconectar PIC" means open. Form1_FormClosing and botonEstablecerModo_Click both test
        /// it.
        /// </summary>
        private Button ConectarPic;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Label label28;
        private Label label29;
        private Button PB1;
        /// <summary>
        /// The buttons of PORTB, PORTCD, PORTF and PORTG have no Click handler; only UpdateButtons
        /// changes them, from the input bits.
        /// </summary>
        private GroupBox PORTG;
        private Button PG0;
        private Button PG6;
        private Button PG4;
        private Button PG7;
        private Button PG3;
        private Button PG1;
        private Button PG2;
        private Button PG5;
        private GroupBox PORTF;
        private Button PF0;
        private Button PF6;
        private Button PF4;
        private Button PF7;
        private Button PF3;
        private Button PF1;
        private Button PF2;
        private Button PF5;
        private GroupBox PORTCD;
        private Button PC0;
        private Button PD7;
        private Button PD5;
        private Button PD1;
        private Button PC1;
        private Button PC2;
        private Button PD6;
        private GroupBox PORTB;
        private Button PB0;
        private Button PB6;
        private Button PB4;
        private Button PB7;
        private Button PB3;
        private Button PB2;
        private Button PB5;
        /// <summary>
        /// Each button of PORTA, PORTE, PORTH and PORTJ has its own Click handler that sends one
        /// output bit and then calls cambio.
        /// </summary>
        private GroupBox PORTJ;
        private Button PJ0;
        private Button PJ6;
        private Button PJ4;
        private Button PJ7;
        private Button PJ3;
        private Button PJ1;
        private Button PJ2;
        private Button PJ5;
        private GroupBox PORTH;
        private Button PH0;
        private Button PH6;
        private Button PH4;
        private Button PH7;
        private Button PH3;
        private Button PH1;
        private Button PH2;
        private Button PH5;
        private GroupBox PORTA;
        private Button PA0;
        private Button PA4;
        private Button PA3;
        private Button PA1;
        private Button PA2;
        private Button PA5;
        private GroupBox PORTE;
        private Button PE0;
        private Button PE6;
        private Button PE4;
        private Button PE7;
        private Button PE3;
        private Button PE1;
        private Button PE2;
        private Button PE5;
        /// <summary>
        /// The "Enviar Configuracion" button, handled by button1_Click.
        /// </summary>
        private Button button1;
        private PictureBox pictureBox1;
        private ToolStripMenuItem deshacerToolStripMenuItem;
        private ToolStripMenuItem rehacerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem cortarToolStripMenuItem;
        private ToolStripMenuItem copiarToolStripMenuItem;
        private ToolStripMenuItem pegarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem seleccionartodoToolStripMenuItem;
        
        #endregion

        #region Componentes no visibles
        /// <summary>
        /// Created in the constructor, written on connect and on every input line, and closed in
        /// Form1_FormClosing.
        /// </summary>
        public GenerarLog ficherolog;
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// label1 to label7 are the C0 to D7 pin captions placed beside the PORTCD buttons.
        /// </summary>
        private Label label7;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label2;
        private Label label1;

        #endregion

        public bool flag_Write = true;      // bandera que indica si se puede enviar un ONE_WRITE
        private Button botonWrite;          // boton cambiado por el ultimo ONE_WRITE
        public bool flag_CambioEntrada = true; //bandera que te indica la recepcion de un evento
        public bool flag_ActualizarEstado = false; //bandera que indica si se ha actualizado un estado
        public byte[] puertas = new byte[8];      // vector para el estado de los puertos de entrada
        public bool flag_EventoCambioEntrada = false; //indica que ha ocurrido un evento de cambio
        /// <summary>
        /// Null until Establecer Modo builds it. Only ConectarPic_Click, ActualizarEstado_Click,
        /// button1_Click and Form1_FormClosing guard against that.
        /// </summary>
        public TarjetaPic DAQ;                        // clase tarjeta pic

        /// <summary>
        /// One entry per bit of the eight input bytes, 64 in all, in the order UpdateButtons walks
        /// the BitArray. Null entries are pins with no button.
        /// </summary>
        private List<Button> gates = new List<Button>();
        /// <summary>
        /// Sequence number carried by the latest input-change event; MostrarLog prints it at the
        /// end of each line.
        /// </summary>
        public int contador_pic;
        /// <summary>
        /// InitializeComponent has to run first because every following step fills or collects
        /// controls it creates.
        /// </summary>
        public Form1()
        {

            /// La llamada es necesaria para admitir el n煤cleo de Windows Forms.
            InitializeComponent();

            // Removes any designer items before the ports present on this machine are added.
            ConfigPuertos.Items.Clear();

            //creamos un fichero log
            ficherolog = new GenerarLog("Log.txt");
 
            //obtenemos e introducimos los puertos conectados al ordenador
            string puerto;
            // The list is taken once, so a port that appears later shows up only after the form is
            // opened again.
            string[] listapuertos = SerialPort.GetPortNames();
            foreach (string port in listapuertos)
            {
                puerto = port;
                ConfigPuertos.Items.Add(puerto);
            }

            //Introducimos las posibles velocidades
            ConfiguracionBps.Items.Clear();
            // These strings are parsed in botonEstablecerModo_Click. The box text is editable; the
            // placeholder "Bits Por Segundos" or a typed non-number asks for a speed there.
            ConfiguracionBps.Items.Add("9600");
            ConfiguracionBps.Items.Add("14400");
            ConfiguracionBps.Items.Add("19200");
            ConfiguracionBps.Items.Add("38400");
            ConfiguracionBps.Items.Add("57600");
            ConfiguracionBps.Items.Add("115200");
            ConfiguracionBps.Items.Add("256000");

            //Metemos los botones en una lista para gestionarlos
            /// varaible gates es una lista <>
            gates.Add(PA0);
            gates.Add(PA1);
            gates.Add(PA2);
            gates.Add(PA3);
            gates.Add(PA4);
            gates.Add(PA5);
            // These two nulls fill bits 6 and 7 of byte 0, so that PB0 starts at index 8.
            gates.Add(null);
            gates.Add(null);
            gates.Add(PB0);
            gates.Add(PB1);
            gates.Add(PB2);
            gates.Add(PB3);
            gates.Add(PB4);
            gates.Add(PB5);
            gates.Add(PB6);
            gates.Add(PB7);
            // Only PC0 to PC2 and PD1, PD5, PD6 and PD7 have buttons; they take indexes 16 to 22,
            // and the null after them keeps PE0 at 24.
            gates.Add(PC0);
            gates.Add(PC1);
            gates.Add(PC2);
            gates.Add(PD1);
            gates.Add(PD5);
            gates.Add(PD6);
            gates.Add(PD7);
            gates.Add(null);
            gates.Add(PE0);
            gates.Add(PE1);
            gates.Add(PE2);
            gates.Add(PE3);
            gates.Add(PE4);
            gates.Add(PE5);
            gates.Add(PE6);
            gates.Add(PE7);
            gates.Add(PF0);
            gates.Add(PF1);
            gates.Add(PF2);
            gates.Add(PF3);
            gates.Add(PF4);
            gates.Add(PF5);
            gates.Add(PF6);
            gates.Add(PF7);
            gates.Add(PG0);
            gates.Add(PG1);
            gates.Add(PG2);
            gates.Add(PG3);
            gates.Add(PG4);
            gates.Add(PG5);
            gates.Add(PG6);
            gates.Add(PG7);
            gates.Add(PH0);
            gates.Add(PH1);
            gates.Add(PH2);
            gates.Add(PH3);
            gates.Add(PH4);
            gates.Add(PH5);
            gates.Add(PH6);
            gates.Add(PH7);
            gates.Add(PJ0);
            gates.Add(PJ1);
            gates.Add(PJ2);
            gates.Add(PJ3);
            gates.Add(PJ4);
            gates.Add(PJ5);
            gates.Add(PJ6);
            gates.Add(PJ7);
            
        }
        /// <summary>
        /// Empties the log box and writes the column header back.
        /// </summary>
        private void botonClear_Click(object sender, EventArgs e)
        {
            // CheckForIllegalCrossThreadCalls is static, so once this has run, cross-thread
            // control access is no longer checked for any control in the process.
            CheckForIllegalCrossThreadCalls = false;
            log.Clear();
            // Unlike the designer's initial text, this header has no trailing newline; each
            // MostrarLog line starts with "\n", so lines still separate.
            log.AppendText("Fecha / Hora                             DATOS\t\t\t\t\tContador");
        }
        
        
        /// <summary>
        /// Closes the log file and, only when the button text shows an open connection, disconnects
        /// the board.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ficherolog.close();
            if (DAQ != null)
            {
                // The text test avoids calling Desconectar on a board that was built but never
                // connected.
                if (this.ConectarPic.Text == "Desconectar PIC")
                {
                    DAQ.Desconectar();
                }
            }

        }

        #region Radios Botones del modo
        /// <summary>
        /// Sends EVENT mode with the current threshold, sample choice and keep-alive.
        /// </summary>
        private void radioEvent_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert throws if umbral is not a whole number from 0 to 255 or keepalive is not
                // an int, and EstablecerModo if keepalive is over 255. Then no mode is sent.
                byte umb = System.Convert.ToByte(this.umbral.Text);
                // SelectedIndex is 0 to 3 for the four listed periods, giving 1 to 4. If no item
                // is selected it is -1, giving 0.
                int muest = (this.muestreo.SelectedIndex + 1);
                int keep = System.Convert.ToInt32(this.keepalive.Text);

                // Disabling the POLLING radio means the other active mode can be picked only after
                // STOP has been chosen.
                if (this.radioEvent.Checked == true)
                {
                    this.radioPolling.Enabled = false;
                }

                // Any exception from the conversions above or from this call lands in the single
                // catch below.
                this.DAQ.EstablecerModo(EVENT, umb, muest, keep);
            }
            catch
            {
                MessageBox.Show("Valores de Umbral o Keep Alive incorrectos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as radioEvent_Click, with POLLING sent and the EVENT radio disabled instead.
        /// </summary>
        private void radioPolling_Click(object sender, EventArgs e)
        {
            try
            {
                byte umb = System.Convert.ToByte(this.umbral.Text);
                int muest = (this.muestreo.SelectedIndex + 1);
                int keep = System.Convert.ToInt32(this.keepalive.Text);

                if (this.radioPolling.Checked == true)
                {
                    this.radioEvent.Enabled = false;
                }

                this.DAQ.EstablecerModo(POLLING, umb, muest, keep);
            }
            catch
            {
                MessageBox.Show("Valores de Umbral o Keep Alive incorrectos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same conversions as the other two radio handlers. Both active modes are unlocked before
        /// STOP is sent.
        /// </summary>
        private void radioStop_Click(object sender, EventArgs e)
        {
            try
            {
                byte umb = System.Convert.ToByte(this.umbral.Text);
                int muest = (this.muestreo.SelectedIndex + 1);
                int keep = System.Convert.ToInt32(this.keepalive.Text);

                if (this.radioStop.Checked == true)
                {
                    // Enabling happens before EstablecerModo, so the radios are unlocked even if
                    // sending STOP then throws.
                    this.radioPolling.Enabled = true;
                    this.radioEvent.Enabled = true;
                }

                this.DAQ.EstablecerModo(STOP, umb, muest, keep);
            }
            catch
            {
                MessageBox.Show("Valores de Umbral o Keep Alive incorrectos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
       
        /// <summary>
        /// Maps a period label to 1 to 4, the same numbers SelectedIndex + 1 gives for the listed
        /// items; for example "41,9 ms" gives 3. Any other text, including typed text, gives 0.
        /// </summary>
        private byte temporizador(string p)
        {
            switch(p)
            {
                case "10,4 ms":return 1;
                case "20,9 ms":return 2;
                case "41,9 ms":return 3;
                case "83,8 ms":return 4;
                default: return 0;
            }
        }

        /*
         * Configurar la comunicacion con la placa
         */
        private void botonEstablecerModo_Click(object sender, EventArgs e)
        {
            // Layout is four address bytes followed by four mask bytes; it stays all zero unless a
            // fixed IP is chosen.
            byte[] dirip = new byte[8];
            // While the box still shows its placeholder, no board is built and only the message
            // below appears.
            if (ConfigPuertos.Text != "Puerto COM")
            {
                // A connected board is disconnected before it is replaced.
                if (this.ConectarPic.Text == "Desconectar PIC")
                {
                    // Running the connect handler in its disconnect branch closes the old DAQ and
                    // detaches its input handler before DAQ is reassigned. Otherwise the old
                    // object would stay open with the form subscribed.
                    ConectarPic_Click(sender, e);
                }

                // If neither mode radio is checked, nothing is built, although a connected board
                // has already been disconnected above.
                if (ModoRed.Checked)
                {
                    //Comprobar si se establece un identificador concreto
                    byte ident_pic;
                    if (identPIC.Text != "")
                    {
                        // Convert.ToByte needs a whole number from 0 to 255 here.
                        ident_pic = System.Convert.ToByte(identPIC.Text);
                    }
                    else
                    {
                        ident_pic = 0;
                    }

                    //Comprobar si se establece un direccion ip concreta o se va a usar dhcp
                    if (ConfiguracionIP.Checked)
                    {
                        // With the designer defaults the block becomes 192,168,2,254 followed by
                        // 255,255,255,0.
                        dirip[0] = System.Convert.ToByte(ConfigIp1.Text);
                        dirip[1] = System.Convert.ToByte(ConfigIp2.Text);
                        dirip[2] = System.Convert.ToByte(ConfigIp3.Text);
                        dirip[3] = System.Convert.ToByte(ConfigIp4.Text);
                        dirip[4] = System.Convert.ToByte(ConfigNetmask1.Text);
                        dirip[5] = System.Convert.ToByte(ConfigNetmask2.Text);
                        dirip[6] = System.Convert.ToByte(ConfigNetmask3.Text);
                        dirip[7] = System.Convert.ToByte(ConfigNetmask4.Text);


                        DAQ = new TarjetaPic(ConfigPuertos.Text, dirip, ident_pic, ID_PC);
                    }
                    else
                    {
                        // With no fixed IP, this constructor receives no address block.
                        DAQ = new TarjetaPic(ConfigPuertos.Text, ident_pic, ID_PC);
                    }

                }
                else if (ModoSerie.Checked)
                {
                    //Comprobar si se establece un identificador concreto
                    byte ident_pic;
                    if (identPIC.Text != "")
                    {
                        ident_pic = System.Convert.ToByte(identPIC.Text);
                    }
                    else
                    {
                        ident_pic = 0;
                    }

                    int velocidad;
                    // TryParse fails on the placeholder "Bits Por Segundos" and on any typed text
                    // that is not a number, and returns before DAQ changes.
                    if (!int.TryParse(ConfiguracionBps.Text, out velocidad))
                    {
                        MessageBox.Show("Selecciona la velocidad para la configuración de la Placa", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //Instanciar la tarjeta
                    DAQ = new TarjetaPic(ConfigPuertos.Text, velocidad, ident_pic, ID_PC);

                }
            }
            else
            {
                // Shown when no real port has been chosen.
                MessageBox.Show("Selecciona el Puerto COM para la configuración de la Placa", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Checkbox para establecer una ip propia y a mano
        private void ConfiguracionIP_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the address boxes editable only while a fixed IP is requested.
            if (ConfiguracionIP.Checked)
            {
                grupoIPFija.Enabled = true;
            }
            else
            {
                grupoIPFija.Enabled = false;
            }
        }

        #region *** Conexion y uso de la Tarjeta PIC 
        /// <summary>
        /// Toggles the connection. The button text selects the branch and is changed only after the
        /// board call succeeds.
        /// </summary>
        private void ConectarPic_Click(object sender, EventArgs e)
        {
            if (this.ConectarPic.Text == "Conectar PIC")
            {
                try
                {
                    // If Conectar throws, the remaining lines are skipped, so the groups stay
                    // disabled and the text still reads "Conectar PIC".
                    DAQ.Conectar();
                    this.grupoEcho.Enabled = true;
                    this.grupoEstado.Enabled = true;
                    this.grupoMedio.Enabled = true;
                    this.ConectarPic.Text = "Desconectar PIC";
                    // The input handler is attached only after a successful connect, and detached
                    // again in the disconnect branch.
                    DAQ.EventoCambioEntradas += new TarjetaPic.manejadorEventoCambioEntradas(DAQ_EventoCambioEntradas);
                    // Marks the start of a session in the log file with the date and time.
                    ficherolog.write("\nInicio de la actividad" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "\n");
                }
                catch
                {
                    MessageBox.Show("No se ha establecido medio", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (this.ConectarPic.Text == "Desconectar PIC")
            {
                try
                {
                    // Same ordering as the connect branch: groups and text change only if
                    // Desconectar returns normally.
                    DAQ.Desconectar();
                    this.grupoEcho.Enabled = false;
                    this.grupoEstado.Enabled = false;
                    this.grupoMedio.Enabled = false;
                    this.ConectarPic.Text = "Conectar PIC";
                    // A new delegate with the same target and method compares equal, so this
                    // removes the subscription added on connect.
                    DAQ.EventoCambioEntradas -= new TarjetaPic.manejadorEventoCambioEntradas(DAQ_EventoCambioEntradas);
                }
                catch
                {
                    MessageBox.Show("No se ha establecido medio", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sends an echo request after making sure exactly one echo handler is attached.
        /// </summary>
        private void BotonEco_Click(object sender, EventArgs e)
        {

            // Removing before adding keeps one subscription across repeated clicks; removing an
            // absent handler does nothing.
            DAQ.EventoRespuestaEco -= new TarjetaPic.manejadorEventoRespuestaEco(manejadorEventoEcho);
            DAQ.EventoRespuestaEco += new TarjetaPic.manejadorEventoRespuestaEco(manejadorEventoEcho);
            DAQ.enviarEcho();

        }

        /// <summary>
        /// Called with the board's echo result. Only true changes the box; false leaves whatever it
        /// showed before.
        /// </summary>
        private void manejadorEventoEcho(bool eco)
        {
            if(eco == true)
            {
                // Invoke runs MostarEcho on the form's thread, which owns the text box.
                this.Invoke(new EventHandler(MostarEcho));
            }

            
        }
        /// <summary>
        /// Runs on the UI thread through Invoke and shows the acknowledgement text.
        /// </summary>
        public void MostarEcho(object s, EventArgs e)
        {
            this.textbox_eco.Text = "ACK_ECHO";
        }
        #endregion

        #region *** Puertos de Salida 

        /// <summary>
        /// Pattern shared by every output handler: subscribe to both write answers, send the
        /// opposite of what the button shows, then let cambio repaint it. PA0 is output index 0.
        /// </summary>
        private void PA0_Click(object sender, EventArgs e)
        {
            // Subscribing before the command goes out lets the answer reach these handlers. Each
            // answer handler removes one subscription of each.
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            // The button text is the current state: "OFF" sends true to turn the pin on, and
            // anything else sends false.
            if (this.PA0.Text == "OFF")
            {
                DAQ.setSalida(0, true);
            }
            else
            {
                DAQ.setSalida(0, false);
            }

            // cambio runs after the send, so the face changes even before the board answers; a
            // refusal turns it back later.
            cambio(PA0);
            
        }

        /// <summary>
        /// Port A uses output indexes 0 to 5; this is index 1.
        /// </summary>
        private void PA1_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PA1.Text == "OFF")
            {
                DAQ.setSalida(1, true);
                
            }
            else
            {
                DAQ.setSalida(1, false);
                
            }

            cambio(PA1);
            
        }

        private void PA2_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne); 

            if (this.PA2.Text == "OFF")
            {
                DAQ.setSalida(2, true);


            }
            else
            {
                DAQ.setSalida(2,false);

            }

            cambio(PA2);
        }

        private void PA3_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);  

            if (this.PA3.Text == "OFF")
            {
                DAQ.setSalida(3, true);


            }
            else
            {
                DAQ.setSalida(3, false);

            }

            cambio(PA3);

        }

        private void PA4_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PA4.Text == "OFF")
            {
                DAQ.setSalida(4, true);
                
            }
            else
            {
                DAQ.setSalida(4, false);
                
            }

            cambio(PA4);

        }

        private void PA5_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PA5.Text == "OFF")
            {
                DAQ.setSalida(5, true);
                
            }
            else
            {
                DAQ.setSalida(5, false);
                
            }

            cambio(PA5);

        }

        /// <summary>
        /// Port E uses indexes 8 to 15; no handler sends 6 or 7. These numbers differ from the same
        /// buttons' positions in gates, where PE0 is at 24.
        /// </summary>
        private void PE0_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE0.Text == "OFF")
            {
                DAQ.setSalida(8, true);
                
            }
            else
            {
                DAQ.setSalida(8, false);
                
            }

            cambio(PE0);

        }

        private void PE1_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE1.Text == "OFF")
            {
                DAQ.setSalida(9, true);
                
            }
            else
            {
                DAQ.setSalida(9, false);
                
            }

            cambio(PE1);

        }

        private void PE2_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE2.Text == "OFF")
            {
                // STOP equals 10, so PE2 is output 10 in the same 8 to 15 run as its neighbours.
                DAQ.setSalida(STOP, true);
                
            }
            else
            {
                DAQ.setSalida(STOP, false);
                
            }

            cambio(PE2);

        }

        private void PE3_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE3.Text == "OFF")
            {
                DAQ.setSalida(11, true);
                
            }
            else
            {
                DAQ.setSalida(11, false);
                
            }

            cambio(PE3);

        }

        private void PE4_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE4.Text == "OFF")
            {
                DAQ.setSalida(12, true);
                
            }
            else
            {
                DAQ.setSalida(12, false);
                
            }

            cambio(PE4);

        }

        private void PE5_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE5.Text == "OFF")
            {
                DAQ.setSalida(13, true);
                
            }
            else
            {
                DAQ.setSalida(13, false);
                
            }

            cambio(PE5);

        }

        private void PE6_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE6.Text == "OFF")
            {
                DAQ.setSalida(14, true);
                
            }
            else
            {
                DAQ.setSalida(14, false);
                
            }

            cambio(PE6);

        }

        private void PE7_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PE7.Text == "OFF")
            {
                DAQ.setSalida(15, true);
                
            }
            else
            {
                DAQ.setSalida(15, false);
                
            }

            cambio(PE7);

        }

        /// <summary>
        /// Port H uses output indexes 16 to 23; in gates the same buttons sit at 48 to 55.
        /// </summary>
        private void PH0_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH0.Text == "OFF")
            {
                DAQ.setSalida(16, true);
                
            }
            else
            {
                DAQ.setSalida(16, false);
                
            }

            cambio(PH0);

        }

        private void PH1_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH1.Text == "OFF")
            {
                DAQ.setSalida(17, true);
                
            }
            else
            {
                DAQ.setSalida(17, false);
               
            }

            cambio(PH1);

        }

        private void PH2_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH2.Text == "OFF")
            {
                DAQ.setSalida(18, true);
                
            }
            else
            {
                DAQ.setSalida(18, false);
                
            }

            cambio(PH2);

        }

        private void PH3_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH3.Text == "OFF")
            {
                DAQ.setSalida(19, true);
                
            }
            else
            {
                DAQ.setSalida(19, false);
                
            }

            cambio(PH3);

        }

        private void PH4_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH4.Text == "OFF")
            {
                DAQ.setSalida(20, true);
              
            }
            else
            {
                DAQ.setSalida(20, false);
               
            }

            cambio(PH4);

        }

        private void PH5_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH5.Text == "OFF")
            {
                DAQ.setSalida(21, true);
                
            }
            else
            {
                DAQ.setSalida(21, false);
                
            }

            cambio(PH5);

        }

        private void PH6_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH6.Text == "OFF")
            {
                DAQ.setSalida(22, true);
                
            }
            else
            {
                DAQ.setSalida(22, false);
                
            }

            cambio(PH6);

        }

        private void PH7_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PH7.Text == "OFF")
            {
                DAQ.setSalida(23, true);
                
            }
            else
            {
                DAQ.setSalida(23, false);
                
            }

            cambio(PH7);

        }

        /// <summary>
        /// Port J uses output indexes 24 to 31; in gates PJ0 to PJ7 sit at 56 to 63.
        /// </summary>
        private void PJ0_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ0.Text == "OFF")
            {
                DAQ.setSalida(24, true);
                
            }
            else
            {
                DAQ.setSalida(24, false);
                
            }

            cambio(PJ0);

        }

        private void PJ1_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ1.Text == "OFF")
            {
                DAQ.setSalida(25, true);

            }
            else
            {
                DAQ.setSalida(25, false);

            }

            cambio(PJ1);

        }

        private void PJ2_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ2.Text == "OFF")
            {
                DAQ.setSalida(26, true);
                
            }
            else
            {
                DAQ.setSalida(26, false);
                
            }

            cambio(PJ2);

        }

        private void PJ3_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ3.Text == "OFF")
            {
                DAQ.setSalida(27, true);
                
            }
            else
            {
                DAQ.setSalida(27, false);
                
            }

            cambio(PJ3);

        }

        private void PJ4_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ4.Text == "OFF")
            {
                DAQ.setSalida(28, true);
                
            }
            else
            {
                DAQ.setSalida(28, false);
                
            }

            cambio(PJ4);

        }

        private void PJ5_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ5.Text == "OFF")
            {
                DAQ.setSalida(29, true);
                
            }
            else
            {
                DAQ.setSalida(29, false);
                
            }

            cambio(PJ5);

        }

        private void PJ6_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ6.Text == "OFF")
            {
                DAQ.setSalida(30, true);
                
            }
            else
            {
                DAQ.setSalida(30, false);
                
            }

            cambio(PJ6);

        }

        private void PJ7_Click(object sender, EventArgs e)
        {
            DAQ.EventoRespuestaWriteOne += new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            DAQ.EventoRespuestaNoWriteOne += new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);

            if (this.PJ7.Text == "OFF")
            {
                DAQ.setSalida(31, true);
                
            }
            else
            {
                DAQ.setSalida(31, false);
                
            }

            // PJ7, index 31, is the highest output index sent.
            cambio(PJ7);
        }


        #endregion

        #region *** Metodos para el color de los ONOF de las puertas de salida

        /// <summary>
        /// Flips text and colour only when no write is pending, then marks one as pending.
        /// flag_Write is set back by the WriteOne answer, or by a refusal, which turns botonWrite
        /// back. While it is false, clicks still send the command but the button face does not
        /// change.
        /// </summary>
        private void cambio(Button boton)
        {

            // When false, a write is already waiting for its answer, so this call leaves the
            // button as it is.
            if (flag_Write)
            {
                flag_Write = false;
                // Remembered so that MostrarNoWriteOne can turn this same button back if the board
                // refuses.
                botonWrite = boton;
                if (boton.Text == "OFF")
                {
                    boton.BackColor = Color.GreenYellow;
                    boton.Text = "ON";
                }
                else
                {
                    boton.BackColor = Color.Red;
                    boton.Text = "OFF";
                }
            }

        }

        #endregion

        #region *** seguimiento de las ordenes durante la actividad de la tarjeta

        /// <summary>
        /// A refusal logs a message, detaches both handlers, turns the button back and lets writes
        /// go on.
        /// </summary>
        private void DAQ_EventoRespuestaNoWriteOne(bool flag_NoWriteOne)
        {
            // Only a true refusal is acted on; false leaves both handlers attached.
            if(flag_NoWriteOne == true)
            {
                // Invoke blocks until MostrarNoWriteOne has run on the form's thread, and only
                // then are the handlers removed.
                this.Invoke(new EventHandler(MostrarNoWriteOne));
                DAQ.EventoRespuestaNoWriteOne -= new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);
                DAQ.EventoRespuestaWriteOne -= new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
            }
           
        }

        /// <summary>
        /// Logs the refusal and returns the last changed button to its previous face.
        /// </summary>
        private void MostrarNoWriteOne(object sender, EventArgs e)
        {
            this.log.AppendText("\nEl envio de cambio de estado de puertas no ha sido satisfactorio.\n");        
            // flag_Write must be true here or cambio would skip the button. cambio then sets it
            // false, so it is set true again afterwards.
            flag_Write = true;
            cambio(botonWrite);
            flag_Write = true;
        }

        /// <summary>
        /// Handles the board's acceptance of a write. A false value leaves everything as it is.
        /// </summary>
        private void DAQ_EventoRespuestaWriteOne(bool flag)
        {
            /**
             * Cuando se recibe la respuesta se desengancha del evento
             * para que no de mas problemas con los disparadores
             **/
            if (flag)
            {
                this.DAQ.EventoRespuestaWriteOne -= new TarjetaPic.manejadorEventoRespuestaWriteOne(DAQ_EventoRespuestaWriteOne);
                this.DAQ.EventoRespuestaNoWriteOne -= new TarjetaPic.manejadorEventoRespuestaNoWriteOne(DAQ_EventoRespuestaNoWriteOne);
                // Only this path lets cambio flip a button again. Invoke runs it on the form's
                // thread, after the click handler and its cambio.
                this.Invoke(new EventHandler(PermitirWriteOne));
            }

        }

        /// <summary>
        /// Runs on the form's thread; lets the next click repaint its button through cambio.
        /// </summary>
        private void PermitirWriteOne(object sender, EventArgs e)
        {
            flag_Write = true;
        }

        #endregion


        #region *** Gestion de la configuracion de la Placa PIC

        /// <summary>
        /// Serial mode needs a speed, not addresses, so only the speed group stays editable.
        /// </summary>
        private void ModoSerie_Click(object sender, EventArgs e)
        {
            grupoVelocidad.Enabled = true;
            grupoIP.Enabled = false;
        }

        /// <summary>
        /// Network mode needs the address settings, not a speed.
        /// </summary>
        private void ModoRed_Click(object sender, EventArgs e)
        {
            grupoVelocidad.Enabled = false;
            grupoIP.Enabled = true;
        }

        #endregion

        #region *** Actualizar Estado de Puertos de entrada

        /// <summary>
        /// Asks the board for the input state. Any exception from enviarRead, or from DAQ not being
        /// built yet, shows the message instead.
        /// </summary>
        private void ActualizarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                DAQ.enviarRead();
            }
            catch
            {
                MessageBox.Show("Medio no establecido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        #endregion

        #region *** Actualizar en formulario los cambios de estado en los puertos de entrada
        /// <summary>
        /// Runs on whatever thread raises the board's event, so it only copies data and then
        /// marshals the display work to the form.
        /// </summary>
        private void DAQ_EventoCambioEntradas(byte[] entradas, int secuencia)
        {
            // CopyTo throws if entradas holds more than eight bytes; a shorter array leaves the
            // remaining bytes of puertas as they were.
            entradas.CopyTo(puertas, 0);

            contador_pic = secuencia;

            this.flag_CambioEntrada = true;
            
            // Invoke blocks in turn, so the log line is written before the buttons are repainted.
            this.Invoke(new EventHandler(MostrarLog));
            this.Invoke(new EventHandler(UpdateButtons));
        } 
        #endregion

        /// <summary>
        /// Builds one log line: date and time, the eight input bytes in binary, then the sequence
        /// counter. The line is written to the file and to the box.
        /// </summary>
        private void MostrarLog(Object e, EventArgs ea)
        {
            // A one-byte array because DecimaltoBinaryString takes a byte array; each pass
            // converts a single port byte.
            byte[] aux = new byte[1];
            string texto;

            // The leading "\n" separates this line from the previous one in both the file and the
            // box.
            texto = "\n" + System.DateTime.Now.ToString("dd/MM/yyyy  HH:mm:ss") + "  ";
    
            for (int i= 0; i < 8; i++)
            {
                aux[0] = puertas[i];
                texto = texto + " " + this.DAQ.DecimaltoBinaryString(aux);
            }

            texto = texto + "  " + contador_pic;

            //Almacenando log en el fichero log.txt
            ficherolog.write(texto);

            //Mostrando log en el cuadro del tema
            log.AppendText(texto);

            puertas.Initialize();

        }

        /// <summary>
        /// Repaints the input and output buttons from the 64 bits in puertas, using each button's
        /// position in gates.
        /// </summary>
        private void UpdateButtons(Object e, EventArgs ev)
        {
            // BitArray numbers bits from byte 0, least significant bit first. For example,
            // puertas[1] = 5 sets bits 8 and 10, which are PB0 and PB2.
            BitArray bits = new BitArray(puertas);
           
            int cont = 0;

            foreach (Button but in gates)
            {
                // Null entries are skipped, but cont still advances so that every later button
                // keeps its bit.
                if(but !=null)
                {
                    // A button is touched only when its face disagrees with its bit, so buttons
                    // already correct are left alone.
                    if (bits[cont] == true && but.Text == "OFF")
                    {
                        but.BackColor = Color.GreenYellow;
                        but.Text = "ON";
                    }
                    else if (bits[cont] == false && but.Text == "ON")
                    {
                        but.BackColor = Color.Red;
                        but.Text = "OFF";
                    }
                }

                cont++;
            }

        }

        /// <summary>
        /// Needs DAQ built by Establecer Modo first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from EstablecerMedio, or a DAQ that has not been built yet, ends
                // in the message below.
                this.DAQ.EstablecerMedio();
            }
            catch
            {
                MessageBox.Show("Medio no establecido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
    
}
