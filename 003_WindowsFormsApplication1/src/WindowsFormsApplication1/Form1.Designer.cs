namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.log = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.boton_limpiar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.ConfigPuertos = new System.Windows.Forms.ComboBox();
            this.groupIDPIC = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.identPIC = new System.Windows.Forms.TextBox();
            this.BotonEstablecerModo = new System.Windows.Forms.Button();
            this.grupoModo = new System.Windows.Forms.GroupBox();
            this.ModoSerie = new System.Windows.Forms.RadioButton();
            this.ModoRed = new System.Windows.Forms.RadioButton();
            this.grupoVelocidad = new System.Windows.Forms.GroupBox();
            this.ConfiguracionBps = new System.Windows.Forms.ComboBox();
            this.grupoIP = new System.Windows.Forms.GroupBox();
            this.grupoIPFija = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ConfigNetmask4 = new System.Windows.Forms.TextBox();
            this.ConfigNetmask3 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ConfigNetmask2 = new System.Windows.Forms.TextBox();
            this.ConfigNetmask1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ConfigIp4 = new System.Windows.Forms.TextBox();
            this.ConfigIp3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ConfigIp2 = new System.Windows.Forms.TextBox();
            this.ConfigIp1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ConfiguracionIP = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ConectarPic = new System.Windows.Forms.Button();
            this.grupoEcho = new System.Windows.Forms.GroupBox();
            this.textbox_eco = new System.Windows.Forms.TextBox();
            this.BotonEco = new System.Windows.Forms.Button();
            this.grupoMedio = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.keepalive = new System.Windows.Forms.TextBox();
            this.muestreo = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.umbral = new System.Windows.Forms.TextBox();
            this.radioStop = new System.Windows.Forms.RadioButton();
            this.radioPolling = new System.Windows.Forms.RadioButton();
            this.radioEvent = new System.Windows.Forms.RadioButton();
            this.grupoEstado = new System.Windows.Forms.GroupBox();
            this.ActualizarEstado = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.PORTG = new System.Windows.Forms.GroupBox();
            this.PG0 = new System.Windows.Forms.Button();
            this.PG6 = new System.Windows.Forms.Button();
            this.PG4 = new System.Windows.Forms.Button();
            this.PG7 = new System.Windows.Forms.Button();
            this.PG3 = new System.Windows.Forms.Button();
            this.PG1 = new System.Windows.Forms.Button();
            this.PG2 = new System.Windows.Forms.Button();
            this.PG5 = new System.Windows.Forms.Button();
            this.PORTF = new System.Windows.Forms.GroupBox();
            this.PF0 = new System.Windows.Forms.Button();
            this.PF6 = new System.Windows.Forms.Button();
            this.PF4 = new System.Windows.Forms.Button();
            this.PF7 = new System.Windows.Forms.Button();
            this.PF3 = new System.Windows.Forms.Button();
            this.PF1 = new System.Windows.Forms.Button();
            this.PF2 = new System.Windows.Forms.Button();
            this.PF5 = new System.Windows.Forms.Button();
            this.PORTCD = new System.Windows.Forms.GroupBox();
            this.PC0 = new System.Windows.Forms.Button();
            this.PD7 = new System.Windows.Forms.Button();
            this.PD5 = new System.Windows.Forms.Button();
            this.PD1 = new System.Windows.Forms.Button();
            this.PC1 = new System.Windows.Forms.Button();
            this.PC2 = new System.Windows.Forms.Button();
            this.PD6 = new System.Windows.Forms.Button();
            this.PORTB = new System.Windows.Forms.GroupBox();
            this.PB0 = new System.Windows.Forms.Button();
            this.PB6 = new System.Windows.Forms.Button();
            this.PB4 = new System.Windows.Forms.Button();
            this.PB7 = new System.Windows.Forms.Button();
            this.PB3 = new System.Windows.Forms.Button();
            this.PB1 = new System.Windows.Forms.Button();
            this.PB2 = new System.Windows.Forms.Button();
            this.PB5 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.PORTJ = new System.Windows.Forms.GroupBox();
            this.PJ0 = new System.Windows.Forms.Button();
            this.PJ6 = new System.Windows.Forms.Button();
            this.PJ4 = new System.Windows.Forms.Button();
            this.PJ7 = new System.Windows.Forms.Button();
            this.PJ3 = new System.Windows.Forms.Button();
            this.PJ1 = new System.Windows.Forms.Button();
            this.PJ2 = new System.Windows.Forms.Button();
            this.PJ5 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.PORTH = new System.Windows.Forms.GroupBox();
            this.PH0 = new System.Windows.Forms.Button();
            this.PH6 = new System.Windows.Forms.Button();
            this.PH4 = new System.Windows.Forms.Button();
            this.PH7 = new System.Windows.Forms.Button();
            this.PH3 = new System.Windows.Forms.Button();
            this.PH1 = new System.Windows.Forms.Button();
            this.PH2 = new System.Windows.Forms.Button();
            this.PH5 = new System.Windows.Forms.Button();
            this.PORTA = new System.Windows.Forms.GroupBox();
            this.PA0 = new System.Windows.Forms.Button();
            this.PA4 = new System.Windows.Forms.Button();
            this.PA3 = new System.Windows.Forms.Button();
            this.PA1 = new System.Windows.Forms.Button();
            this.PA2 = new System.Windows.Forms.Button();
            this.PA5 = new System.Windows.Forms.Button();
            this.PORTE = new System.Windows.Forms.GroupBox();
            this.PE0 = new System.Windows.Forms.Button();
            this.PE6 = new System.Windows.Forms.Button();
            this.PE4 = new System.Windows.Forms.Button();
            this.PE7 = new System.Windows.Forms.Button();
            this.PE3 = new System.Windows.Forms.Button();
            this.PE1 = new System.Windows.Forms.Button();
            this.PE2 = new System.Windows.Forms.Button();
            this.PE5 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.deshacerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rehacerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cortarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.seleccionartodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.groupIDPIC.SuspendLayout();
            this.grupoModo.SuspendLayout();
            this.grupoVelocidad.SuspendLayout();
            this.grupoIP.SuspendLayout();
            this.grupoIPFija.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grupoEcho.SuspendLayout();
            this.grupoMedio.SuspendLayout();
            this.grupoEstado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.PORTG.SuspendLayout();
            this.PORTF.SuspendLayout();
            this.PORTCD.SuspendLayout();
            this.PORTB.SuspendLayout();
            this.PORTJ.SuspendLayout();
            this.PORTH.SuspendLayout();
            this.PORTA.SuspendLayout();
            this.PORTE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // log
            // 
            this.log.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.log.BackColor = System.Drawing.SystemColors.MenuText;
            this.log.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.log.ForeColor = System.Drawing.Color.Lime;
            this.log.Location = new System.Drawing.Point(1, 44);
            this.log.Name = "log";
            this.log.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.log.Size = new System.Drawing.Size(899, 210);
            this.log.TabIndex = 5;
            this.log.Text = "Fecha / Hora                             DATOS\t\t\t\t\tContador\n";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.boton_limpiar);
            this.groupBox5.Controls.Add(this.log);
            this.groupBox5.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(12, 416);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(900, 254);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Registro LOG";
            // 
            // boton_limpiar
            // 
            this.boton_limpiar.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.boton_limpiar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.boton_limpiar.Location = new System.Drawing.Point(19, 19);
            this.boton_limpiar.Name = "boton_limpiar";
            this.boton_limpiar.Size = new System.Drawing.Size(75, 23);
            this.boton_limpiar.TabIndex = 6;
            this.boton_limpiar.Text = "Limpiar";
            this.boton_limpiar.UseVisualStyleBackColor = true;
            this.boton_limpiar.Click += new System.EventHandler(this.botonClear_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabConfig);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(12, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(900, 332);
            this.tabControl1.TabIndex = 9;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.button1);
            this.tabConfig.Controls.Add(this.ConfigPuertos);
            this.tabConfig.Controls.Add(this.groupIDPIC);
            this.tabConfig.Controls.Add(this.BotonEstablecerModo);
            this.tabConfig.Controls.Add(this.grupoModo);
            this.tabConfig.Controls.Add(this.grupoVelocidad);
            this.tabConfig.Controls.Add(this.grupoIP);
            this.tabConfig.Location = new System.Drawing.Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(892, 306);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Text = "Configuración";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(532, 264);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(139, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Enviar Configuracion";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ConfigPuertos
            // 
            this.ConfigPuertos.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.ConfigPuertos.FormattingEnabled = true;
            this.ConfigPuertos.Location = new System.Drawing.Point(58, 174);
            this.ConfigPuertos.Name = "ConfigPuertos";
            this.ConfigPuertos.Size = new System.Drawing.Size(121, 21);
            this.ConfigPuertos.TabIndex = 8;
            this.ConfigPuertos.Text = "Puerto COM";
            // 
            // groupIDPIC
            // 
            this.groupIDPIC.Controls.Add(this.label10);
            this.groupIDPIC.Controls.Add(this.identPIC);
            this.groupIDPIC.Location = new System.Drawing.Point(239, 136);
            this.groupIDPIC.Name = "groupIDPIC";
            this.groupIDPIC.Size = new System.Drawing.Size(200, 100);
            this.groupIDPIC.TabIndex = 3;
            this.groupIDPIC.TabStop = false;
            this.groupIDPIC.Text = "Identificador PIC";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(16, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(169, 26);
            this.label10.TabIndex = 1;
            this.label10.Text = "Establece un identificador \r\nal PIC, por defecto ID=8";
            // 
            // identPIC
            // 
            this.identPIC.Location = new System.Drawing.Point(43, 23);
            this.identPIC.Name = "identPIC";
            this.identPIC.Size = new System.Drawing.Size(100, 20);
            this.identPIC.TabIndex = 0;
            // 
            // BotonEstablecerModo
            // 
            this.BotonEstablecerModo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotonEstablecerModo.Location = new System.Drawing.Point(388, 264);
            this.BotonEstablecerModo.Name = "BotonEstablecerModo";
            this.BotonEstablecerModo.Size = new System.Drawing.Size(116, 23);
            this.BotonEstablecerModo.TabIndex = 2;
            this.BotonEstablecerModo.Text = "Establecer Modo";
            this.BotonEstablecerModo.UseVisualStyleBackColor = true;
            this.BotonEstablecerModo.Click += new System.EventHandler(this.botonEstablecerModo_Click);
            // 
            // grupoModo
            // 
            this.grupoModo.Controls.Add(this.ModoSerie);
            this.grupoModo.Controls.Add(this.ModoRed);
            this.grupoModo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoModo.Location = new System.Drawing.Point(15, 48);
            this.grupoModo.Name = "grupoModo";
            this.grupoModo.Size = new System.Drawing.Size(200, 100);
            this.grupoModo.TabIndex = 1;
            this.grupoModo.TabStop = false;
            this.grupoModo.Text = "Modo ";
            // 
            // ModoSerie
            // 
            this.ModoSerie.AutoSize = true;
            this.ModoSerie.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModoSerie.Location = new System.Drawing.Point(43, 62);
            this.ModoSerie.Name = "ModoSerie";
            this.ModoSerie.Size = new System.Drawing.Size(55, 17);
            this.ModoSerie.TabIndex = 2;
            this.ModoSerie.TabStop = true;
            this.ModoSerie.Text = "Serie";
            this.ModoSerie.UseVisualStyleBackColor = true;
            this.ModoSerie.Click += new System.EventHandler(this.ModoSerie_Click);
            // 
            // ModoRed
            // 
            this.ModoRed.AutoSize = true;
            this.ModoRed.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModoRed.Location = new System.Drawing.Point(43, 23);
            this.ModoRed.Name = "ModoRed";
            this.ModoRed.Size = new System.Drawing.Size(43, 17);
            this.ModoRed.TabIndex = 1;
            this.ModoRed.TabStop = true;
            this.ModoRed.Text = "Red";
            this.ModoRed.UseVisualStyleBackColor = true;
            this.ModoRed.Click += new System.EventHandler(this.ModoRed_Click);
            // 
            // grupoVelocidad
            // 
            this.grupoVelocidad.Controls.Add(this.ConfiguracionBps);
            this.grupoVelocidad.Enabled = false;
            this.grupoVelocidad.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoVelocidad.Location = new System.Drawing.Point(239, 22);
            this.grupoVelocidad.Name = "grupoVelocidad";
            this.grupoVelocidad.Size = new System.Drawing.Size(202, 100);
            this.grupoVelocidad.TabIndex = 1;
            this.grupoVelocidad.TabStop = false;
            this.grupoVelocidad.Text = "Velocidad RS232";
            // 
            // ConfiguracionBps
            // 
            this.ConfiguracionBps.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.ConfiguracionBps.FormattingEnabled = true;
            this.ConfiguracionBps.Location = new System.Drawing.Point(34, 45);
            this.ConfiguracionBps.Name = "ConfiguracionBps";
            this.ConfiguracionBps.Size = new System.Drawing.Size(121, 21);
            this.ConfiguracionBps.TabIndex = 7;
            this.ConfiguracionBps.Text = "Bits Por Segundos";
            // 
            // grupoIP
            // 
            this.grupoIP.Controls.Add(this.grupoIPFija);
            this.grupoIP.Controls.Add(this.ConfiguracionIP);
            this.grupoIP.Enabled = false;
            this.grupoIP.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoIP.Location = new System.Drawing.Point(456, 22);
            this.grupoIP.Name = "grupoIP";
            this.grupoIP.Size = new System.Drawing.Size(333, 171);
            this.grupoIP.TabIndex = 0;
            this.grupoIP.TabStop = false;
            this.grupoIP.Text = "IP (opcional)";
            // 
            // grupoIPFija
            // 
            this.grupoIPFija.Controls.Add(this.label16);
            this.grupoIPFija.Controls.Add(this.label17);
            this.grupoIPFija.Controls.Add(this.ConfigNetmask4);
            this.grupoIPFija.Controls.Add(this.ConfigNetmask3);
            this.grupoIPFija.Controls.Add(this.label18);
            this.grupoIPFija.Controls.Add(this.ConfigNetmask2);
            this.grupoIPFija.Controls.Add(this.ConfigNetmask1);
            this.grupoIPFija.Controls.Add(this.label19);
            this.grupoIPFija.Controls.Add(this.label12);
            this.grupoIPFija.Controls.Add(this.label13);
            this.grupoIPFija.Controls.Add(this.ConfigIp4);
            this.grupoIPFija.Controls.Add(this.ConfigIp3);
            this.grupoIPFija.Controls.Add(this.label14);
            this.grupoIPFija.Controls.Add(this.ConfigIp2);
            this.grupoIPFija.Controls.Add(this.ConfigIp1);
            this.grupoIPFija.Controls.Add(this.label15);
            this.grupoIPFija.Enabled = false;
            this.grupoIPFija.Location = new System.Drawing.Point(16, 54);
            this.grupoIPFija.Name = "grupoIPFija";
            this.grupoIPFija.Size = new System.Drawing.Size(304, 103);
            this.grupoIPFija.TabIndex = 49;
            this.grupoIPFija.TabStop = false;
            this.grupoIPFija.Text = "IP";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(14, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = " Mascara:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(231, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 25);
            this.label17.TabIndex = 62;
            this.label17.Text = ".";
            // 
            // ConfigNetmask4
            // 
            this.ConfigNetmask4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigNetmask4.Location = new System.Drawing.Point(250, 53);
            this.ConfigNetmask4.MaxLength = 3;
            this.ConfigNetmask4.Name = "ConfigNetmask4";
            this.ConfigNetmask4.Size = new System.Drawing.Size(27, 23);
            this.ConfigNetmask4.TabIndex = 59;
            this.ConfigNetmask4.Text = "0";
            this.ConfigNetmask4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConfigNetmask3
            // 
            this.ConfigNetmask3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigNetmask3.Location = new System.Drawing.Point(192, 53);
            this.ConfigNetmask3.MaxLength = 3;
            this.ConfigNetmask3.Name = "ConfigNetmask3";
            this.ConfigNetmask3.Size = new System.Drawing.Size(27, 23);
            this.ConfigNetmask3.TabIndex = 58;
            this.ConfigNetmask3.Text = "255";
            this.ConfigNetmask3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(173, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 25);
            this.label18.TabIndex = 61;
            this.label18.Text = ".";
            // 
            // ConfigNetmask2
            // 
            this.ConfigNetmask2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigNetmask2.Location = new System.Drawing.Point(135, 53);
            this.ConfigNetmask2.MaxLength = 3;
            this.ConfigNetmask2.Name = "ConfigNetmask2";
            this.ConfigNetmask2.Size = new System.Drawing.Size(27, 23);
            this.ConfigNetmask2.TabIndex = 57;
            this.ConfigNetmask2.Text = "255";
            this.ConfigNetmask2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConfigNetmask1
            // 
            this.ConfigNetmask1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigNetmask1.Location = new System.Drawing.Point(81, 53);
            this.ConfigNetmask1.MaxLength = 3;
            this.ConfigNetmask1.Name = "ConfigNetmask1";
            this.ConfigNetmask1.Size = new System.Drawing.Size(27, 23);
            this.ConfigNetmask1.TabIndex = 56;
            this.ConfigNetmask1.Text = "255";
            this.ConfigNetmask1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(117, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 25);
            this.label19.TabIndex = 60;
            this.label19.Text = ".";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(38, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = " IP:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(231, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 25);
            this.label13.TabIndex = 54;
            this.label13.Text = ".";
            // 
            // ConfigIp4
            // 
            this.ConfigIp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigIp4.Location = new System.Drawing.Point(250, 23);
            this.ConfigIp4.MaxLength = 3;
            this.ConfigIp4.Name = "ConfigIp4";
            this.ConfigIp4.Size = new System.Drawing.Size(27, 23);
            this.ConfigIp4.TabIndex = 51;
            this.ConfigIp4.Text = "254";
            this.ConfigIp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConfigIp3
            // 
            this.ConfigIp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigIp3.Location = new System.Drawing.Point(192, 23);
            this.ConfigIp3.MaxLength = 3;
            this.ConfigIp3.Name = "ConfigIp3";
            this.ConfigIp3.Size = new System.Drawing.Size(27, 23);
            this.ConfigIp3.TabIndex = 50;
            this.ConfigIp3.Text = "2";
            this.ConfigIp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(173, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 25);
            this.label14.TabIndex = 53;
            this.label14.Text = ".";
            // 
            // ConfigIp2
            // 
            this.ConfigIp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigIp2.Location = new System.Drawing.Point(135, 23);
            this.ConfigIp2.MaxLength = 3;
            this.ConfigIp2.Name = "ConfigIp2";
            this.ConfigIp2.Size = new System.Drawing.Size(27, 23);
            this.ConfigIp2.TabIndex = 49;
            this.ConfigIp2.Text = "168";
            this.ConfigIp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConfigIp1
            // 
            this.ConfigIp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ConfigIp1.Location = new System.Drawing.Point(81, 23);
            this.ConfigIp1.MaxLength = 3;
            this.ConfigIp1.Name = "ConfigIp1";
            this.ConfigIp1.Size = new System.Drawing.Size(27, 23);
            this.ConfigIp1.TabIndex = 48;
            this.ConfigIp1.Text = "192";
            this.ConfigIp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(117, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 25);
            this.label15.TabIndex = 52;
            this.label15.Text = ".";
            // 
            // ConfiguracionIP
            // 
            this.ConfiguracionIP.AutoSize = true;
            this.ConfiguracionIP.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfiguracionIP.Location = new System.Drawing.Point(39, 26);
            this.ConfiguracionIP.Name = "ConfiguracionIP";
            this.ConfiguracionIP.Size = new System.Drawing.Size(68, 17);
            this.ConfiguracionIP.TabIndex = 48;
            this.ConfiguracionIP.Text = "IP fija";
            this.ConfiguracionIP.UseVisualStyleBackColor = true;
            this.ConfiguracionIP.CheckedChanged += new System.EventHandler(this.ConfiguracionIP_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(892, 306);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Funciones PIC";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ConectarPic);
            this.splitContainer1.Panel1.Controls.Add(this.grupoEcho);
            this.splitContainer1.Panel1.Controls.Add(this.grupoMedio);
            this.splitContainer1.Panel1.Controls.Add(this.grupoEstado);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(886, 300);
            this.splitContainer1.SplitterDistance = 282;
            this.splitContainer1.TabIndex = 18;
            // 
            // ConectarPic
            // 
            this.ConectarPic.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.ConectarPic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConectarPic.Location = new System.Drawing.Point(96, 15);
            this.ConectarPic.Name = "ConectarPic";
            this.ConectarPic.Size = new System.Drawing.Size(102, 23);
            this.ConectarPic.TabIndex = 0;
            this.ConectarPic.Text = "Conectar PIC";
            this.ConectarPic.UseVisualStyleBackColor = true;
            this.ConectarPic.Click += new System.EventHandler(this.ConectarPic_Click);
            // 
            // grupoEcho
            // 
            this.grupoEcho.Controls.Add(this.textbox_eco);
            this.grupoEcho.Controls.Add(this.BotonEco);
            this.grupoEcho.Enabled = false;
            this.grupoEcho.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.grupoEcho.Location = new System.Drawing.Point(17, 52);
            this.grupoEcho.Name = "grupoEcho";
            this.grupoEcho.Size = new System.Drawing.Size(248, 57);
            this.grupoEcho.TabIndex = 14;
            this.grupoEcho.TabStop = false;
            this.grupoEcho.Text = "Comprobacion - ECHO";
            // 
            // textbox_eco
            // 
            this.textbox_eco.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.textbox_eco.Location = new System.Drawing.Point(117, 20);
            this.textbox_eco.Name = "textbox_eco";
            this.textbox_eco.Size = new System.Drawing.Size(102, 20);
            this.textbox_eco.TabIndex = 1;
            // 
            // BotonEco
            // 
            this.BotonEco.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.BotonEco.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BotonEco.Location = new System.Drawing.Point(30, 17);
            this.BotonEco.Name = "BotonEco";
            this.BotonEco.Size = new System.Drawing.Size(75, 23);
            this.BotonEco.TabIndex = 0;
            this.BotonEco.Text = "Comprobar";
            this.BotonEco.UseVisualStyleBackColor = true;
            this.BotonEco.Click += new System.EventHandler(this.BotonEco_Click);
            // 
            // grupoMedio
            // 
            this.grupoMedio.Controls.Add(this.label24);
            this.grupoMedio.Controls.Add(this.label25);
            this.grupoMedio.Controls.Add(this.keepalive);
            this.grupoMedio.Controls.Add(this.muestreo);
            this.grupoMedio.Controls.Add(this.label26);
            this.grupoMedio.Controls.Add(this.label27);
            this.grupoMedio.Controls.Add(this.umbral);
            this.grupoMedio.Controls.Add(this.radioStop);
            this.grupoMedio.Controls.Add(this.radioPolling);
            this.grupoMedio.Controls.Add(this.radioEvent);
            this.grupoMedio.Enabled = false;
            this.grupoMedio.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.grupoMedio.Location = new System.Drawing.Point(17, 178);
            this.grupoMedio.Name = "grupoMedio";
            this.grupoMedio.Size = new System.Drawing.Size(248, 119);
            this.grupoMedio.TabIndex = 17;
            this.grupoMedio.TabStop = false;
            this.grupoMedio.Text = "Modo";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(211, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "seg";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(89, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Keep Alive";
            // 
            // keepalive
            // 
            this.keepalive.Location = new System.Drawing.Point(166, 19);
            this.keepalive.Name = "keepalive";
            this.keepalive.Size = new System.Drawing.Size(44, 20);
            this.keepalive.TabIndex = 18;
            this.keepalive.Text = "0";
            // 
            // muestreo
            // 
            this.muestreo.DropDownWidth = 120;
            this.muestreo.FormattingEnabled = true;
            this.muestreo.Items.AddRange(new object[] {
            "10,4 ms",
            "20,9 ms",
            "41,9 ms",
            "83,8 ms"});
            this.muestreo.Location = new System.Drawing.Point(166, 78);
            this.muestreo.Name = "muestreo";
            this.muestreo.Size = new System.Drawing.Size(74, 21);
            this.muestreo.TabIndex = 10;
            this.muestreo.Text = "20,9 ms";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(101, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 9;
            this.label26.Text = "Muestreo";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(113, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "Umbral";
            // 
            // umbral
            // 
            this.umbral.Location = new System.Drawing.Point(166, 48);
            this.umbral.Name = "umbral";
            this.umbral.Size = new System.Drawing.Size(44, 20);
            this.umbral.TabIndex = 5;
            this.umbral.Text = "5";
            // 
            // radioStop
            // 
            this.radioStop.AutoSize = true;
            this.radioStop.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.radioStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioStop.Location = new System.Drawing.Point(19, 96);
            this.radioStop.Name = "radioStop";
            this.radioStop.Size = new System.Drawing.Size(49, 17);
            this.radioStop.TabIndex = 2;
            this.radioStop.Text = "STOP";
            this.radioStop.UseVisualStyleBackColor = true;
            this.radioStop.Click += new System.EventHandler(this.radioStop_Click);
            // 
            // radioPolling
            // 
            this.radioPolling.AutoSize = true;
            this.radioPolling.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.radioPolling.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioPolling.Location = new System.Drawing.Point(19, 59);
            this.radioPolling.Name = "radioPolling";
            this.radioPolling.Size = new System.Drawing.Size(67, 17);
            this.radioPolling.TabIndex = 1;
            this.radioPolling.Text = "POLLING";
            this.radioPolling.UseVisualStyleBackColor = true;
            this.radioPolling.Click += new System.EventHandler(this.radioPolling_Click);
            // 
            // radioEvent
            // 
            this.radioEvent.AutoSize = true;
            this.radioEvent.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.radioEvent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioEvent.Location = new System.Drawing.Point(19, 19);
            this.radioEvent.Name = "radioEvent";
            this.radioEvent.Size = new System.Drawing.Size(55, 17);
            this.radioEvent.TabIndex = 0;
            this.radioEvent.Text = "EVENT";
            this.radioEvent.UseVisualStyleBackColor = true;
            this.radioEvent.Click += new System.EventHandler(this.radioEvent_Click);
            // 
            // grupoEstado
            // 
            this.grupoEstado.Controls.Add(this.ActualizarEstado);
            this.grupoEstado.Enabled = false;
            this.grupoEstado.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.grupoEstado.Location = new System.Drawing.Point(17, 115);
            this.grupoEstado.Name = "grupoEstado";
            this.grupoEstado.Size = new System.Drawing.Size(248, 57);
            this.grupoEstado.TabIndex = 16;
            this.grupoEstado.TabStop = false;
            this.grupoEstado.Text = "Estado de Puertas";
            // 
            // ActualizarEstado
            // 
            this.ActualizarEstado.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.ActualizarEstado.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ActualizarEstado.Location = new System.Drawing.Point(67, 17);
            this.ActualizarEstado.Name = "ActualizarEstado";
            this.ActualizarEstado.Size = new System.Drawing.Size(114, 23);
            this.ActualizarEstado.TabIndex = 1;
            this.ActualizarEstado.Text = "Actualizar";
            this.ActualizarEstado.UseVisualStyleBackColor = true;
            this.ActualizarEstado.Click += new System.EventHandler(this.ActualizarEstado_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.PORTG);
            this.splitContainer2.Panel1.Controls.Add(this.PORTF);
            this.splitContainer2.Panel1.Controls.Add(this.PORTCD);
            this.splitContainer2.Panel1.Controls.Add(this.PORTB);
            this.splitContainer2.Panel1.Controls.Add(this.label28);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.PORTJ);
            this.splitContainer2.Panel2.Controls.Add(this.label29);
            this.splitContainer2.Panel2.Controls.Add(this.PORTH);
            this.splitContainer2.Panel2.Controls.Add(this.PORTA);
            this.splitContainer2.Panel2.Controls.Add(this.PORTE);
            this.splitContainer2.Size = new System.Drawing.Size(600, 300);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.TabIndex = 0;
            // 
            // PORTG
            // 
            this.PORTG.Controls.Add(this.PG0);
            this.PORTG.Controls.Add(this.PG6);
            this.PORTG.Controls.Add(this.PG4);
            this.PORTG.Controls.Add(this.PG7);
            this.PORTG.Controls.Add(this.PG3);
            this.PORTG.Controls.Add(this.PG1);
            this.PORTG.Controls.Add(this.PG2);
            this.PORTG.Controls.Add(this.PG5);
            this.PORTG.Location = new System.Drawing.Point(222, 33);
            this.PORTG.Name = "PORTG";
            this.PORTG.Size = new System.Drawing.Size(69, 203);
            this.PORTG.TabIndex = 11;
            this.PORTG.TabStop = false;
            this.PORTG.Text = "PORT G";
            // 
            // PG0
            // 
            this.PG0.BackColor = System.Drawing.Color.Red;
            this.PG0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG0.ForeColor = System.Drawing.Color.Black;
            this.PG0.Location = new System.Drawing.Point(14, 13);
            this.PG0.Name = "PG0";
            this.PG0.Size = new System.Drawing.Size(40, 23);
            this.PG0.TabIndex = 8;
            this.PG0.Text = "OFF";
            this.PG0.UseVisualStyleBackColor = false;
            // 
            // PG6
            // 
            this.PG6.BackColor = System.Drawing.Color.Red;
            this.PG6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG6.ForeColor = System.Drawing.Color.Black;
            this.PG6.Location = new System.Drawing.Point(14, 151);
            this.PG6.Name = "PG6";
            this.PG6.Size = new System.Drawing.Size(40, 23);
            this.PG6.TabIndex = 7;
            this.PG6.Text = "OFF";
            this.PG6.UseVisualStyleBackColor = false;
            // 
            // PG4
            // 
            this.PG4.BackColor = System.Drawing.Color.Red;
            this.PG4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG4.ForeColor = System.Drawing.Color.Black;
            this.PG4.Location = new System.Drawing.Point(14, 105);
            this.PG4.Name = "PG4";
            this.PG4.Size = new System.Drawing.Size(40, 23);
            this.PG4.TabIndex = 6;
            this.PG4.Text = "OFF";
            this.PG4.UseVisualStyleBackColor = false;
            // 
            // PG7
            // 
            this.PG7.BackColor = System.Drawing.Color.Red;
            this.PG7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG7.ForeColor = System.Drawing.Color.Black;
            this.PG7.Location = new System.Drawing.Point(14, 174);
            this.PG7.Name = "PG7";
            this.PG7.Size = new System.Drawing.Size(40, 23);
            this.PG7.TabIndex = 5;
            this.PG7.Text = "OFF";
            this.PG7.UseVisualStyleBackColor = false;
            // 
            // PG3
            // 
            this.PG3.BackColor = System.Drawing.Color.Red;
            this.PG3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG3.ForeColor = System.Drawing.Color.Black;
            this.PG3.Location = new System.Drawing.Point(14, 82);
            this.PG3.Name = "PG3";
            this.PG3.Size = new System.Drawing.Size(40, 23);
            this.PG3.TabIndex = 3;
            this.PG3.Text = "OFF";
            this.PG3.UseVisualStyleBackColor = false;
            // 
            // PG1
            // 
            this.PG1.BackColor = System.Drawing.Color.Red;
            this.PG1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG1.ForeColor = System.Drawing.Color.Black;
            this.PG1.Location = new System.Drawing.Point(14, 36);
            this.PG1.Name = "PG1";
            this.PG1.Size = new System.Drawing.Size(40, 23);
            this.PG1.TabIndex = 1;
            this.PG1.Text = "OFF";
            this.PG1.UseVisualStyleBackColor = false;
            // 
            // PG2
            // 
            this.PG2.BackColor = System.Drawing.Color.Red;
            this.PG2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG2.ForeColor = System.Drawing.Color.Black;
            this.PG2.Location = new System.Drawing.Point(14, 59);
            this.PG2.Name = "PG2";
            this.PG2.Size = new System.Drawing.Size(40, 23);
            this.PG2.TabIndex = 2;
            this.PG2.Text = "OFF";
            this.PG2.UseVisualStyleBackColor = false;
            // 
            // PG5
            // 
            this.PG5.BackColor = System.Drawing.Color.Red;
            this.PG5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PG5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PG5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PG5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PG5.ForeColor = System.Drawing.Color.Black;
            this.PG5.Location = new System.Drawing.Point(14, 128);
            this.PG5.Name = "PG5";
            this.PG5.Size = new System.Drawing.Size(40, 23);
            this.PG5.TabIndex = 4;
            this.PG5.Text = "OFF";
            this.PG5.UseVisualStyleBackColor = false;
            // 
            // PORTF
            // 
            this.PORTF.Controls.Add(this.PF0);
            this.PORTF.Controls.Add(this.PF6);
            this.PORTF.Controls.Add(this.PF4);
            this.PORTF.Controls.Add(this.PF7);
            this.PORTF.Controls.Add(this.PF3);
            this.PORTF.Controls.Add(this.PF1);
            this.PORTF.Controls.Add(this.PF2);
            this.PORTF.Controls.Add(this.PF5);
            this.PORTF.Location = new System.Drawing.Point(152, 33);
            this.PORTF.Name = "PORTF";
            this.PORTF.Size = new System.Drawing.Size(69, 203);
            this.PORTF.TabIndex = 10;
            this.PORTF.TabStop = false;
            this.PORTF.Text = "PORT F";
            // 
            // PF0
            // 
            this.PF0.BackColor = System.Drawing.Color.Red;
            this.PF0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF0.ForeColor = System.Drawing.Color.Black;
            this.PF0.Location = new System.Drawing.Point(14, 13);
            this.PF0.Name = "PF0";
            this.PF0.Size = new System.Drawing.Size(40, 23);
            this.PF0.TabIndex = 8;
            this.PF0.Text = "OFF";
            this.PF0.UseVisualStyleBackColor = false;
            // 
            // PF6
            // 
            this.PF6.BackColor = System.Drawing.Color.Red;
            this.PF6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF6.ForeColor = System.Drawing.Color.Black;
            this.PF6.Location = new System.Drawing.Point(14, 151);
            this.PF6.Name = "PF6";
            this.PF6.Size = new System.Drawing.Size(40, 23);
            this.PF6.TabIndex = 7;
            this.PF6.Text = "OFF";
            this.PF6.UseVisualStyleBackColor = false;
            // 
            // PF4
            // 
            this.PF4.BackColor = System.Drawing.Color.Red;
            this.PF4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF4.ForeColor = System.Drawing.Color.Black;
            this.PF4.Location = new System.Drawing.Point(14, 105);
            this.PF4.Name = "PF4";
            this.PF4.Size = new System.Drawing.Size(40, 23);
            this.PF4.TabIndex = 6;
            this.PF4.Text = "OFF";
            this.PF4.UseVisualStyleBackColor = false;
            // 
            // PF7
            // 
            this.PF7.BackColor = System.Drawing.Color.Red;
            this.PF7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF7.ForeColor = System.Drawing.Color.Black;
            this.PF7.Location = new System.Drawing.Point(14, 174);
            this.PF7.Name = "PF7";
            this.PF7.Size = new System.Drawing.Size(40, 23);
            this.PF7.TabIndex = 5;
            this.PF7.Text = "OFF";
            this.PF7.UseVisualStyleBackColor = false;
            // 
            // PF3
            // 
            this.PF3.BackColor = System.Drawing.Color.Red;
            this.PF3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF3.ForeColor = System.Drawing.Color.Black;
            this.PF3.Location = new System.Drawing.Point(14, 82);
            this.PF3.Name = "PF3";
            this.PF3.Size = new System.Drawing.Size(40, 23);
            this.PF3.TabIndex = 3;
            this.PF3.Text = "OFF";
            this.PF3.UseVisualStyleBackColor = false;
            // 
            // PF1
            // 
            this.PF1.BackColor = System.Drawing.Color.Red;
            this.PF1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF1.ForeColor = System.Drawing.Color.Black;
            this.PF1.Location = new System.Drawing.Point(14, 36);
            this.PF1.Name = "PF1";
            this.PF1.Size = new System.Drawing.Size(40, 23);
            this.PF1.TabIndex = 1;
            this.PF1.Text = "OFF";
            this.PF1.UseVisualStyleBackColor = false;
            // 
            // PF2
            // 
            this.PF2.BackColor = System.Drawing.Color.Red;
            this.PF2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF2.ForeColor = System.Drawing.Color.Black;
            this.PF2.Location = new System.Drawing.Point(14, 59);
            this.PF2.Name = "PF2";
            this.PF2.Size = new System.Drawing.Size(40, 23);
            this.PF2.TabIndex = 2;
            this.PF2.Text = "OFF";
            this.PF2.UseVisualStyleBackColor = false;
            // 
            // PF5
            // 
            this.PF5.BackColor = System.Drawing.Color.Red;
            this.PF5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PF5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PF5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PF5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PF5.ForeColor = System.Drawing.Color.Black;
            this.PF5.Location = new System.Drawing.Point(14, 128);
            this.PF5.Name = "PF5";
            this.PF5.Size = new System.Drawing.Size(40, 23);
            this.PF5.TabIndex = 4;
            this.PF5.Text = "OFF";
            this.PF5.UseVisualStyleBackColor = false;
            // 
            // PORTCD
            // 
            this.PORTCD.Controls.Add(this.PC0);
            this.PORTCD.Controls.Add(this.PD7);
            this.PORTCD.Controls.Add(this.PD5);
            this.PORTCD.Controls.Add(this.PD1);
            this.PORTCD.Controls.Add(this.PC1);
            this.PORTCD.Controls.Add(this.PC2);
            this.PORTCD.Controls.Add(this.PD6);
            this.PORTCD.Controls.Add(this.label7);
            this.PORTCD.Controls.Add(this.label4);
            this.PORTCD.Controls.Add(this.label5);
            this.PORTCD.Controls.Add(this.label6);
            this.PORTCD.Controls.Add(this.label3);
            this.PORTCD.Controls.Add(this.label2);
            this.PORTCD.Controls.Add(this.label1);
            this.PORTCD.Location = new System.Drawing.Point(78, 33);
            this.PORTCD.Name = "PORTCD";
            this.PORTCD.Size = new System.Drawing.Size(73, 203);
            this.PORTCD.TabIndex = 9;
            this.PORTCD.TabStop = false;
            this.PORTCD.Text = "PORT C/D";
            // 
            // PC0
            // 
            this.PC0.BackColor = System.Drawing.Color.Red;
            this.PC0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PC0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PC0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PC0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PC0.ForeColor = System.Drawing.Color.Black;
            this.PC0.Location = new System.Drawing.Point(16, 13);
            this.PC0.Name = "PC0";
            this.PC0.Size = new System.Drawing.Size(40, 23);
            this.PC0.TabIndex = 8;
            this.PC0.Text = "OFF";
            this.PC0.UseVisualStyleBackColor = false;
            // 
            // PD7
            // 
            this.PD7.BackColor = System.Drawing.Color.Red;
            this.PD7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PD7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PD7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PD7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PD7.ForeColor = System.Drawing.Color.Black;
            this.PD7.Location = new System.Drawing.Point(16, 151);
            this.PD7.Name = "PD7";
            this.PD7.Size = new System.Drawing.Size(40, 23);
            this.PD7.TabIndex = 7;
            this.PD7.Text = "OFF";
            this.PD7.UseVisualStyleBackColor = false;
            // 
            // PD5
            // 
            this.PD5.BackColor = System.Drawing.Color.Red;
            this.PD5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PD5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PD5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PD5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PD5.ForeColor = System.Drawing.Color.Black;
            this.PD5.Location = new System.Drawing.Point(16, 105);
            this.PD5.Name = "PD5";
            this.PD5.Size = new System.Drawing.Size(40, 23);
            this.PD5.TabIndex = 6;
            this.PD5.Text = "OFF";
            this.PD5.UseVisualStyleBackColor = false;
            // 
            // PD1
            // 
            this.PD1.BackColor = System.Drawing.Color.Red;
            this.PD1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PD1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PD1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PD1.ForeColor = System.Drawing.Color.Black;
            this.PD1.Location = new System.Drawing.Point(16, 82);
            this.PD1.Name = "PD1";
            this.PD1.Size = new System.Drawing.Size(40, 23);
            this.PD1.TabIndex = 3;
            this.PD1.Text = "OFF";
            this.PD1.UseVisualStyleBackColor = false;
            // 
            // PC1
            // 
            this.PC1.BackColor = System.Drawing.Color.Red;
            this.PC1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PC1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PC1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PC1.ForeColor = System.Drawing.Color.Black;
            this.PC1.Location = new System.Drawing.Point(16, 36);
            this.PC1.Name = "PC1";
            this.PC1.Size = new System.Drawing.Size(40, 23);
            this.PC1.TabIndex = 1;
            this.PC1.Text = "OFF";
            this.PC1.UseVisualStyleBackColor = false;
            // 
            // PC2
            // 
            this.PC2.BackColor = System.Drawing.Color.Red;
            this.PC2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PC2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PC2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PC2.ForeColor = System.Drawing.Color.Black;
            this.PC2.Location = new System.Drawing.Point(16, 59);
            this.PC2.Name = "PC2";
            this.PC2.Size = new System.Drawing.Size(40, 23);
            this.PC2.TabIndex = 2;
            this.PC2.Text = "OFF";
            this.PC2.UseVisualStyleBackColor = false;
            // 
            // PD6
            // 
            this.PD6.BackColor = System.Drawing.Color.Red;
            this.PD6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PD6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PD6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PD6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PD6.ForeColor = System.Drawing.Color.Black;
            this.PD6.Location = new System.Drawing.Point(16, 128);
            this.PD6.Name = "PD6";
            this.PD6.Size = new System.Drawing.Size(40, 23);
            this.PD6.TabIndex = 4;
            this.PD6.Text = "OFF";
            this.PD6.UseVisualStyleBackColor = false;
            // 
            // PORTB
            // 
            this.PORTB.Controls.Add(this.PB0);
            this.PORTB.Controls.Add(this.PB6);
            this.PORTB.Controls.Add(this.PB4);
            this.PORTB.Controls.Add(this.PB7);
            this.PORTB.Controls.Add(this.PB3);
            this.PORTB.Controls.Add(this.PB1);
            this.PORTB.Controls.Add(this.PB2);
            this.PORTB.Controls.Add(this.PB5);
            this.PORTB.Location = new System.Drawing.Point(8, 33);
            this.PORTB.Name = "PORTB";
            this.PORTB.Size = new System.Drawing.Size(69, 203);
            this.PORTB.TabIndex = 2;
            this.PORTB.TabStop = false;
            this.PORTB.Text = "PORT B";
            // 
            // PB0
            // 
            this.PB0.BackColor = System.Drawing.Color.Red;
            this.PB0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB0.ForeColor = System.Drawing.Color.Black;
            this.PB0.Location = new System.Drawing.Point(14, 13);
            this.PB0.Name = "PB0";
            this.PB0.Size = new System.Drawing.Size(40, 23);
            this.PB0.TabIndex = 8;
            this.PB0.Text = "OFF";
            this.PB0.UseVisualStyleBackColor = false;
            // 
            // PB6
            // 
            this.PB6.BackColor = System.Drawing.Color.Red;
            this.PB6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB6.ForeColor = System.Drawing.Color.Black;
            this.PB6.Location = new System.Drawing.Point(14, 151);
            this.PB6.Name = "PB6";
            this.PB6.Size = new System.Drawing.Size(40, 23);
            this.PB6.TabIndex = 7;
            this.PB6.Text = "OFF";
            this.PB6.UseVisualStyleBackColor = false;
            // 
            // PB4
            // 
            this.PB4.BackColor = System.Drawing.Color.Red;
            this.PB4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB4.ForeColor = System.Drawing.Color.Black;
            this.PB4.Location = new System.Drawing.Point(14, 105);
            this.PB4.Name = "PB4";
            this.PB4.Size = new System.Drawing.Size(40, 23);
            this.PB4.TabIndex = 6;
            this.PB4.Text = "OFF";
            this.PB4.UseVisualStyleBackColor = false;
            // 
            // PB7
            // 
            this.PB7.BackColor = System.Drawing.Color.Red;
            this.PB7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB7.ForeColor = System.Drawing.Color.Black;
            this.PB7.Location = new System.Drawing.Point(14, 174);
            this.PB7.Name = "PB7";
            this.PB7.Size = new System.Drawing.Size(40, 23);
            this.PB7.TabIndex = 5;
            this.PB7.Text = "OFF";
            this.PB7.UseVisualStyleBackColor = false;
            // 
            // PB3
            // 
            this.PB3.BackColor = System.Drawing.Color.Red;
            this.PB3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB3.ForeColor = System.Drawing.Color.Black;
            this.PB3.Location = new System.Drawing.Point(14, 82);
            this.PB3.Name = "PB3";
            this.PB3.Size = new System.Drawing.Size(40, 23);
            this.PB3.TabIndex = 3;
            this.PB3.Text = "OFF";
            this.PB3.UseVisualStyleBackColor = false;
            // 
            // PB1
            // 
            this.PB1.BackColor = System.Drawing.Color.Red;
            this.PB1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB1.ForeColor = System.Drawing.Color.Black;
            this.PB1.Location = new System.Drawing.Point(14, 36);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(40, 23);
            this.PB1.TabIndex = 1;
            this.PB1.Text = "OFF";
            this.PB1.UseVisualStyleBackColor = false;
            // 
            // PB2
            // 
            this.PB2.BackColor = System.Drawing.Color.Red;
            this.PB2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB2.ForeColor = System.Drawing.Color.Black;
            this.PB2.Location = new System.Drawing.Point(14, 59);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(40, 23);
            this.PB2.TabIndex = 2;
            this.PB2.Text = "OFF";
            this.PB2.UseVisualStyleBackColor = false;
            // 
            // PB5
            // 
            this.PB5.BackColor = System.Drawing.Color.Red;
            this.PB5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PB5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PB5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PB5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PB5.ForeColor = System.Drawing.Color.Black;
            this.PB5.Location = new System.Drawing.Point(14, 128);
            this.PB5.Name = "PB5";
            this.PB5.Size = new System.Drawing.Size(40, 23);
            this.PB5.TabIndex = 4;
            this.PB5.Text = "OFF";
            this.PB5.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(128, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 19);
            this.label28.TabIndex = 0;
            this.label28.Text = "ENTRAS";
            // 
            // PORTJ
            // 
            this.PORTJ.Controls.Add(this.PJ0);
            this.PORTJ.Controls.Add(this.PJ6);
            this.PORTJ.Controls.Add(this.PJ4);
            this.PORTJ.Controls.Add(this.PJ7);
            this.PORTJ.Controls.Add(this.PJ3);
            this.PORTJ.Controls.Add(this.PJ1);
            this.PORTJ.Controls.Add(this.PJ2);
            this.PORTJ.Controls.Add(this.PJ5);
            this.PORTJ.Location = new System.Drawing.Point(221, 32);
            this.PORTJ.Name = "PORTJ";
            this.PORTJ.Size = new System.Drawing.Size(69, 203);
            this.PORTJ.TabIndex = 15;
            this.PORTJ.TabStop = false;
            this.PORTJ.Text = "PORT J";
            // 
            // PJ0
            // 
            this.PJ0.BackColor = System.Drawing.Color.Red;
            this.PJ0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ0.ForeColor = System.Drawing.Color.Black;
            this.PJ0.Location = new System.Drawing.Point(14, 13);
            this.PJ0.Name = "PJ0";
            this.PJ0.Size = new System.Drawing.Size(40, 23);
            this.PJ0.TabIndex = 8;
            this.PJ0.Text = "OFF";
            this.PJ0.UseVisualStyleBackColor = false;
            this.PJ0.Click += new System.EventHandler(this.PJ0_Click);
            // 
            // PJ6
            // 
            this.PJ6.BackColor = System.Drawing.Color.Red;
            this.PJ6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ6.ForeColor = System.Drawing.Color.Black;
            this.PJ6.Location = new System.Drawing.Point(14, 151);
            this.PJ6.Name = "PJ6";
            this.PJ6.Size = new System.Drawing.Size(40, 23);
            this.PJ6.TabIndex = 7;
            this.PJ6.Text = "OFF";
            this.PJ6.UseVisualStyleBackColor = false;
            this.PJ6.Click += new System.EventHandler(this.PJ6_Click);
            // 
            // PJ4
            // 
            this.PJ4.BackColor = System.Drawing.Color.Red;
            this.PJ4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ4.ForeColor = System.Drawing.Color.Black;
            this.PJ4.Location = new System.Drawing.Point(14, 105);
            this.PJ4.Name = "PJ4";
            this.PJ4.Size = new System.Drawing.Size(40, 23);
            this.PJ4.TabIndex = 6;
            this.PJ4.Text = "OFF";
            this.PJ4.UseVisualStyleBackColor = false;
            this.PJ4.Click += new System.EventHandler(this.PJ4_Click);
            // 
            // PJ7
            // 
            this.PJ7.BackColor = System.Drawing.Color.Red;
            this.PJ7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ7.ForeColor = System.Drawing.Color.Black;
            this.PJ7.Location = new System.Drawing.Point(14, 174);
            this.PJ7.Name = "PJ7";
            this.PJ7.Size = new System.Drawing.Size(40, 23);
            this.PJ7.TabIndex = 5;
            this.PJ7.Text = "OFF";
            this.PJ7.UseVisualStyleBackColor = false;
            this.PJ7.Click += new System.EventHandler(this.PJ7_Click);
            // 
            // PJ3
            // 
            this.PJ3.BackColor = System.Drawing.Color.Red;
            this.PJ3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ3.ForeColor = System.Drawing.Color.Black;
            this.PJ3.Location = new System.Drawing.Point(14, 82);
            this.PJ3.Name = "PJ3";
            this.PJ3.Size = new System.Drawing.Size(40, 23);
            this.PJ3.TabIndex = 3;
            this.PJ3.Text = "OFF";
            this.PJ3.UseVisualStyleBackColor = false;
            this.PJ3.Click += new System.EventHandler(this.PJ3_Click);
            // 
            // PJ1
            // 
            this.PJ1.BackColor = System.Drawing.Color.Red;
            this.PJ1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ1.ForeColor = System.Drawing.Color.Black;
            this.PJ1.Location = new System.Drawing.Point(14, 36);
            this.PJ1.Name = "PJ1";
            this.PJ1.Size = new System.Drawing.Size(40, 23);
            this.PJ1.TabIndex = 1;
            this.PJ1.Text = "OFF";
            this.PJ1.UseVisualStyleBackColor = false;
            this.PJ1.Click += new System.EventHandler(this.PJ1_Click);
            // 
            // PJ2
            // 
            this.PJ2.BackColor = System.Drawing.Color.Red;
            this.PJ2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ2.ForeColor = System.Drawing.Color.Black;
            this.PJ2.Location = new System.Drawing.Point(14, 59);
            this.PJ2.Name = "PJ2";
            this.PJ2.Size = new System.Drawing.Size(40, 23);
            this.PJ2.TabIndex = 2;
            this.PJ2.Text = "OFF";
            this.PJ2.UseVisualStyleBackColor = false;
            this.PJ2.Click += new System.EventHandler(this.PJ2_Click);
            // 
            // PJ5
            // 
            this.PJ5.BackColor = System.Drawing.Color.Red;
            this.PJ5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PJ5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PJ5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PJ5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PJ5.ForeColor = System.Drawing.Color.Black;
            this.PJ5.Location = new System.Drawing.Point(14, 128);
            this.PJ5.Name = "PJ5";
            this.PJ5.Size = new System.Drawing.Size(40, 23);
            this.PJ5.TabIndex = 4;
            this.PJ5.Text = "OFF";
            this.PJ5.UseVisualStyleBackColor = false;
            this.PJ5.Click += new System.EventHandler(this.PJ5_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(144, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 19);
            this.label29.TabIndex = 1;
            this.label29.Text = "SALIDAS";
            // 
            // PORTH
            // 
            this.PORTH.Controls.Add(this.PH0);
            this.PORTH.Controls.Add(this.PH6);
            this.PORTH.Controls.Add(this.PH4);
            this.PORTH.Controls.Add(this.PH7);
            this.PORTH.Controls.Add(this.PH3);
            this.PORTH.Controls.Add(this.PH1);
            this.PORTH.Controls.Add(this.PH2);
            this.PORTH.Controls.Add(this.PH5);
            this.PORTH.Location = new System.Drawing.Point(151, 32);
            this.PORTH.Name = "PORTH";
            this.PORTH.Size = new System.Drawing.Size(69, 203);
            this.PORTH.TabIndex = 14;
            this.PORTH.TabStop = false;
            this.PORTH.Text = "PORT H";
            // 
            // PH0
            // 
            this.PH0.BackColor = System.Drawing.Color.Red;
            this.PH0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH0.ForeColor = System.Drawing.Color.Black;
            this.PH0.Location = new System.Drawing.Point(14, 13);
            this.PH0.Name = "PH0";
            this.PH0.Size = new System.Drawing.Size(40, 23);
            this.PH0.TabIndex = 8;
            this.PH0.Text = "OFF";
            this.PH0.UseVisualStyleBackColor = false;
            this.PH0.Click += new System.EventHandler(this.PH0_Click);
            // 
            // PH6
            // 
            this.PH6.BackColor = System.Drawing.Color.Red;
            this.PH6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH6.ForeColor = System.Drawing.Color.Black;
            this.PH6.Location = new System.Drawing.Point(14, 151);
            this.PH6.Name = "PH6";
            this.PH6.Size = new System.Drawing.Size(40, 23);
            this.PH6.TabIndex = 7;
            this.PH6.Text = "OFF";
            this.PH6.UseVisualStyleBackColor = false;
            this.PH6.Click += new System.EventHandler(this.PH6_Click);
            // 
            // PH4
            // 
            this.PH4.BackColor = System.Drawing.Color.Red;
            this.PH4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH4.ForeColor = System.Drawing.Color.Black;
            this.PH4.Location = new System.Drawing.Point(14, 105);
            this.PH4.Name = "PH4";
            this.PH4.Size = new System.Drawing.Size(40, 23);
            this.PH4.TabIndex = 6;
            this.PH4.Text = "OFF";
            this.PH4.UseVisualStyleBackColor = false;
            this.PH4.Click += new System.EventHandler(this.PH4_Click);
            // 
            // PH7
            // 
            this.PH7.BackColor = System.Drawing.Color.Red;
            this.PH7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH7.ForeColor = System.Drawing.Color.Black;
            this.PH7.Location = new System.Drawing.Point(14, 174);
            this.PH7.Name = "PH7";
            this.PH7.Size = new System.Drawing.Size(40, 23);
            this.PH7.TabIndex = 5;
            this.PH7.Text = "OFF";
            this.PH7.UseVisualStyleBackColor = false;
            this.PH7.Click += new System.EventHandler(this.PH7_Click);
            // 
            // PH3
            // 
            this.PH3.BackColor = System.Drawing.Color.Red;
            this.PH3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH3.ForeColor = System.Drawing.Color.Black;
            this.PH3.Location = new System.Drawing.Point(14, 82);
            this.PH3.Name = "PH3";
            this.PH3.Size = new System.Drawing.Size(40, 23);
            this.PH3.TabIndex = 3;
            this.PH3.Text = "OFF";
            this.PH3.UseVisualStyleBackColor = false;
            this.PH3.Click += new System.EventHandler(this.PH3_Click);
            // 
            // PH1
            // 
            this.PH1.BackColor = System.Drawing.Color.Red;
            this.PH1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH1.ForeColor = System.Drawing.Color.Black;
            this.PH1.Location = new System.Drawing.Point(14, 36);
            this.PH1.Name = "PH1";
            this.PH1.Size = new System.Drawing.Size(40, 23);
            this.PH1.TabIndex = 1;
            this.PH1.Text = "OFF";
            this.PH1.UseVisualStyleBackColor = false;
            this.PH1.Click += new System.EventHandler(this.PH1_Click);
            // 
            // PH2
            // 
            this.PH2.BackColor = System.Drawing.Color.Red;
            this.PH2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH2.ForeColor = System.Drawing.Color.Black;
            this.PH2.Location = new System.Drawing.Point(14, 59);
            this.PH2.Name = "PH2";
            this.PH2.Size = new System.Drawing.Size(40, 23);
            this.PH2.TabIndex = 2;
            this.PH2.Text = "OFF";
            this.PH2.UseVisualStyleBackColor = false;
            this.PH2.Click += new System.EventHandler(this.PH2_Click);
            // 
            // PH5
            // 
            this.PH5.BackColor = System.Drawing.Color.Red;
            this.PH5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PH5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PH5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PH5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PH5.ForeColor = System.Drawing.Color.Black;
            this.PH5.Location = new System.Drawing.Point(14, 128);
            this.PH5.Name = "PH5";
            this.PH5.Size = new System.Drawing.Size(40, 23);
            this.PH5.TabIndex = 4;
            this.PH5.Text = "OFF";
            this.PH5.UseVisualStyleBackColor = false;
            this.PH5.Click += new System.EventHandler(this.PH5_Click);
            // 
            // PORTA
            // 
            this.PORTA.Controls.Add(this.PA0);
            this.PORTA.Controls.Add(this.PA4);
            this.PORTA.Controls.Add(this.PA3);
            this.PORTA.Controls.Add(this.PA1);
            this.PORTA.Controls.Add(this.PA2);
            this.PORTA.Controls.Add(this.PA5);
            this.PORTA.Location = new System.Drawing.Point(7, 32);
            this.PORTA.Name = "PORTA";
            this.PORTA.Size = new System.Drawing.Size(69, 203);
            this.PORTA.TabIndex = 12;
            this.PORTA.TabStop = false;
            this.PORTA.Text = "PORT A";
            // 
            // PA0
            // 
            this.PA0.BackColor = System.Drawing.Color.Red;
            this.PA0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA0.ForeColor = System.Drawing.Color.Black;
            this.PA0.Location = new System.Drawing.Point(14, 13);
            this.PA0.Name = "PA0";
            this.PA0.Size = new System.Drawing.Size(40, 23);
            this.PA0.TabIndex = 8;
            this.PA0.Text = "OFF";
            this.PA0.UseVisualStyleBackColor = false;
            this.PA0.Click += new System.EventHandler(this.PA0_Click);
            // 
            // PA4
            // 
            this.PA4.BackColor = System.Drawing.Color.Red;
            this.PA4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA4.ForeColor = System.Drawing.Color.Black;
            this.PA4.Location = new System.Drawing.Point(14, 105);
            this.PA4.Name = "PA4";
            this.PA4.Size = new System.Drawing.Size(40, 23);
            this.PA4.TabIndex = 6;
            this.PA4.Text = "OFF";
            this.PA4.UseVisualStyleBackColor = false;
            this.PA4.Click += new System.EventHandler(this.PA4_Click);
            // 
            // PA3
            // 
            this.PA3.BackColor = System.Drawing.Color.Red;
            this.PA3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA3.ForeColor = System.Drawing.Color.Black;
            this.PA3.Location = new System.Drawing.Point(14, 82);
            this.PA3.Name = "PA3";
            this.PA3.Size = new System.Drawing.Size(40, 23);
            this.PA3.TabIndex = 3;
            this.PA3.Text = "OFF";
            this.PA3.UseVisualStyleBackColor = false;
            this.PA3.Click += new System.EventHandler(this.PA3_Click);
            // 
            // PA1
            // 
            this.PA1.BackColor = System.Drawing.Color.Red;
            this.PA1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA1.ForeColor = System.Drawing.Color.Black;
            this.PA1.Location = new System.Drawing.Point(14, 36);
            this.PA1.Name = "PA1";
            this.PA1.Size = new System.Drawing.Size(40, 23);
            this.PA1.TabIndex = 1;
            this.PA1.Text = "OFF";
            this.PA1.UseVisualStyleBackColor = false;
            this.PA1.Click += new System.EventHandler(this.PA1_Click);
            // 
            // PA2
            // 
            this.PA2.BackColor = System.Drawing.Color.Red;
            this.PA2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA2.ForeColor = System.Drawing.Color.Black;
            this.PA2.Location = new System.Drawing.Point(14, 59);
            this.PA2.Name = "PA2";
            this.PA2.Size = new System.Drawing.Size(40, 23);
            this.PA2.TabIndex = 2;
            this.PA2.Text = "OFF";
            this.PA2.UseVisualStyleBackColor = false;
            this.PA2.Click += new System.EventHandler(this.PA2_Click);
            // 
            // PA5
            // 
            this.PA5.BackColor = System.Drawing.Color.Red;
            this.PA5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PA5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PA5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PA5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PA5.ForeColor = System.Drawing.Color.Black;
            this.PA5.Location = new System.Drawing.Point(14, 128);
            this.PA5.Name = "PA5";
            this.PA5.Size = new System.Drawing.Size(40, 23);
            this.PA5.TabIndex = 4;
            this.PA5.Text = "OFF";
            this.PA5.UseVisualStyleBackColor = false;
            this.PA5.Click += new System.EventHandler(this.PA5_Click);
            // 
            // PORTE
            // 
            this.PORTE.Controls.Add(this.PE0);
            this.PORTE.Controls.Add(this.PE6);
            this.PORTE.Controls.Add(this.PE4);
            this.PORTE.Controls.Add(this.PE7);
            this.PORTE.Controls.Add(this.PE3);
            this.PORTE.Controls.Add(this.PE1);
            this.PORTE.Controls.Add(this.PE2);
            this.PORTE.Controls.Add(this.PE5);
            this.PORTE.Location = new System.Drawing.Point(77, 32);
            this.PORTE.Name = "PORTE";
            this.PORTE.Size = new System.Drawing.Size(73, 203);
            this.PORTE.TabIndex = 13;
            this.PORTE.TabStop = false;
            this.PORTE.Text = "PORT E";
            // 
            // PE0
            // 
            this.PE0.BackColor = System.Drawing.Color.Red;
            this.PE0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE0.ForeColor = System.Drawing.Color.Black;
            this.PE0.Location = new System.Drawing.Point(16, 13);
            this.PE0.Name = "PE0";
            this.PE0.Size = new System.Drawing.Size(40, 23);
            this.PE0.TabIndex = 8;
            this.PE0.Text = "OFF";
            this.PE0.UseVisualStyleBackColor = false;
            this.PE0.Click += new System.EventHandler(this.PE0_Click);
            // 
            // PE6
            // 
            this.PE6.BackColor = System.Drawing.Color.Red;
            this.PE6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE6.ForeColor = System.Drawing.Color.Black;
            this.PE6.Location = new System.Drawing.Point(16, 151);
            this.PE6.Name = "PE6";
            this.PE6.Size = new System.Drawing.Size(40, 23);
            this.PE6.TabIndex = 7;
            this.PE6.Text = "OFF";
            this.PE6.UseVisualStyleBackColor = false;
            this.PE6.Click += new System.EventHandler(this.PE6_Click);
            // 
            // PE4
            // 
            this.PE4.BackColor = System.Drawing.Color.Red;
            this.PE4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE4.ForeColor = System.Drawing.Color.Black;
            this.PE4.Location = new System.Drawing.Point(16, 105);
            this.PE4.Name = "PE4";
            this.PE4.Size = new System.Drawing.Size(40, 23);
            this.PE4.TabIndex = 6;
            this.PE4.Text = "OFF";
            this.PE4.UseVisualStyleBackColor = false;
            this.PE4.Click += new System.EventHandler(this.PE4_Click);
            // 
            // PE7
            // 
            this.PE7.BackColor = System.Drawing.Color.Red;
            this.PE7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE7.ForeColor = System.Drawing.Color.Black;
            this.PE7.Location = new System.Drawing.Point(16, 174);
            this.PE7.Name = "PE7";
            this.PE7.Size = new System.Drawing.Size(40, 23);
            this.PE7.TabIndex = 5;
            this.PE7.Text = "OFF";
            this.PE7.UseVisualStyleBackColor = false;
            this.PE7.Click += new System.EventHandler(this.PE7_Click);
            // 
            // PE3
            // 
            this.PE3.BackColor = System.Drawing.Color.Red;
            this.PE3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE3.ForeColor = System.Drawing.Color.Black;
            this.PE3.Location = new System.Drawing.Point(16, 82);
            this.PE3.Name = "PE3";
            this.PE3.Size = new System.Drawing.Size(40, 23);
            this.PE3.TabIndex = 3;
            this.PE3.Text = "OFF";
            this.PE3.UseVisualStyleBackColor = false;
            this.PE3.Click += new System.EventHandler(this.PE3_Click);
            // 
            // PE1
            // 
            this.PE1.BackColor = System.Drawing.Color.Red;
            this.PE1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE1.ForeColor = System.Drawing.Color.Black;
            this.PE1.Location = new System.Drawing.Point(16, 36);
            this.PE1.Name = "PE1";
            this.PE1.Size = new System.Drawing.Size(40, 23);
            this.PE1.TabIndex = 1;
            this.PE1.Text = "OFF";
            this.PE1.UseVisualStyleBackColor = false;
            this.PE1.Click += new System.EventHandler(this.PE1_Click);
            // 
            // PE2
            // 
            this.PE2.BackColor = System.Drawing.Color.Red;
            this.PE2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE2.ForeColor = System.Drawing.Color.Black;
            this.PE2.Location = new System.Drawing.Point(16, 59);
            this.PE2.Name = "PE2";
            this.PE2.Size = new System.Drawing.Size(40, 23);
            this.PE2.TabIndex = 2;
            this.PE2.Text = "OFF";
            this.PE2.UseVisualStyleBackColor = false;
            this.PE2.Click += new System.EventHandler(this.PE2_Click);
            // 
            // PE5
            // 
            this.PE5.BackColor = System.Drawing.Color.Red;
            this.PE5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PE5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.PE5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.PE5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PE5.ForeColor = System.Drawing.Color.Black;
            this.PE5.Location = new System.Drawing.Point(16, 128);
            this.PE5.Name = "PE5";
            this.PE5.Size = new System.Drawing.Size(40, 23);
            this.PE5.TabIndex = 4;
            this.PE5.Text = "OFF";
            this.PE5.UseVisualStyleBackColor = false;
            this.PE5.Click += new System.EventHandler(this.PE5_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(0, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(968, 60);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // deshacerToolStripMenuItem
            // 
            this.deshacerToolStripMenuItem.Name = "deshacerToolStripMenuItem";
            this.deshacerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.deshacerToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.deshacerToolStripMenuItem.Text = "&Deshacer";
            // 
            // rehacerToolStripMenuItem
            // 
            this.rehacerToolStripMenuItem.Name = "rehacerToolStripMenuItem";
            this.rehacerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.rehacerToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.rehacerToolStripMenuItem.Text = "&Rehacer";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(160, 6);
            // 
            // cortarToolStripMenuItem
            // 
            this.cortarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cortarToolStripMenuItem.Image")));
            this.cortarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cortarToolStripMenuItem.Name = "cortarToolStripMenuItem";
            this.cortarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cortarToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.cortarToolStripMenuItem.Text = "Cor&tar";
            // 
            // copiarToolStripMenuItem
            // 
            this.copiarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copiarToolStripMenuItem.Image")));
            this.copiarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
            this.copiarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copiarToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.copiarToolStripMenuItem.Text = "&Copiar";
            // 
            // pegarToolStripMenuItem
            // 
            this.pegarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pegarToolStripMenuItem.Image")));
            this.pegarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pegarToolStripMenuItem.Name = "pegarToolStripMenuItem";
            this.pegarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pegarToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.pegarToolStripMenuItem.Text = "&Pegar";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(160, 6);
            // 
            // seleccionartodoToolStripMenuItem
            // 
            this.seleccionartodoToolStripMenuItem.Name = "seleccionartodoToolStripMenuItem";
            this.seleccionartodoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.seleccionartodoToolStripMenuItem.Text = "&Seleccionar todo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "C0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "C1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-1, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "C2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-1, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "D6";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-1, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "D5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-1, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "D1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(-1, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "D7";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 691);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplicacion RS_232 - Ethernet PIC18F97J60";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.groupIDPIC.ResumeLayout(false);
            this.groupIDPIC.PerformLayout();
            this.grupoModo.ResumeLayout(false);
            this.grupoModo.PerformLayout();
            this.grupoVelocidad.ResumeLayout(false);
            this.grupoIP.ResumeLayout(false);
            this.grupoIP.PerformLayout();
            this.grupoIPFija.ResumeLayout(false);
            this.grupoIPFija.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grupoEcho.ResumeLayout(false);
            this.grupoEcho.PerformLayout();
            this.grupoMedio.ResumeLayout(false);
            this.grupoMedio.PerformLayout();
            this.grupoEstado.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.PORTG.ResumeLayout(false);
            this.PORTF.ResumeLayout(false);
            this.PORTCD.ResumeLayout(false);
            this.PORTCD.PerformLayout();
            this.PORTB.ResumeLayout(false);
            this.PORTJ.ResumeLayout(false);
            this.PORTH.ResumeLayout(false);
            this.PORTA.ResumeLayout(false);
            this.PORTE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
