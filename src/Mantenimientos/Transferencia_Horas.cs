/*
 * A modal dialog that records a transfer of hours by appending one new row to a caller-supplied
 * DataTable. Before showing it, the caller provides TablaDatos, FilaRecibida (the source record)
 * and Hora, and may preset the department and the on-screen date and time. The department code is
 * checked against DEPARTAMENTO when the field loses focus, optionally limited to the current
 * user's departments, or is picked from a lookup dialog. The classification arrives through the
 * filter control's ActualizarFiltro event. Accepting checks both values, builds the row from
 * FilaRecibida plus the on-screen values, sets Aceptado and closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Funciones_Comunes.Clases;

namespace Reloj.Mantenimientos
{
    public partial class Transferencia_Horas : XtraForm
    {
        public Transferencia_Horas()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which sets SeleccionUnica to false; placed
            // earlier it would be overwritten.
            Control_filtro_ManoObra.SeleccionUnica = true;
        }

        #region Variables
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Set to true only by the accept path. The caller reads it after the dialog closes to know
        /// whether a row was appended.
        /// </summary>
        public bool Aceptado { get; set; } = false;
        private string comando = "";
        private string titulo = "";
        private string mensaje = "";
        private System.Data.DataTable tabla;
        /// <summary>
        /// The last value raised by the filter control. While it is empty, accepting is blocked.
        /// </summary>
        private string clasificacion = "";
        private System.Data.DataTable tablaDatos = new System.Data.DataTable();
        private System.Data.DataRow FilaNueva;
        private DateTime hora;
        #endregion

        #region Propiedades
        /// <summary>
        /// The table must already have every column that Btn_aceptar_Click assigns; an unknown
        /// column name makes the DataRow indexer throw.
        /// </summary>
        public System.Data.DataTable TablaDatos { get => tablaDatos; set => tablaDatos = value; }
        /// <summary>
        /// Must be set before accepting, since every copied field is read from it.
        /// </summary>
        public System.Data.DataRow FilaRecibida { private get; set; }
        public string CodigoDepartamento { private get => Txt_codigo_departamento.Text.Trim(); set => Txt_codigo_departamento.EditValue = value; }
        public string DescripcionDepartamento { private get => Txt_departamento.Text.Trim(); set => Txt_departamento.EditValue = value; }
        /// <summary>
        /// Only the time-of-day part is used, as the time in hora_salida.
        /// </summary>
        public DateTime Hora { private get => hora; set => hora = value; }
        public DateTime HoraPantalla { get => HoraTransferencia.Time; set => HoraTransferencia.EditValue = value; }
        /// <summary>
        /// Returns the date with its time part dropped.
        /// </summary>
        public DateTime FechaPantalla { get => FechaTransferencia.DateTime.Date; set => FechaTransferencia.EditValue = value; }
        #endregion

        #region Eventos
        private void Transferencia_Horas_Load(object sender, System.EventArgs e)
        {
            Control_filtro_ManoObra.LlenarGridManoObra();
        }

        private void Txt_codigo_departamento_EditValueChanged(object sender, System.EventArgs e)
        {
            // IsModified limits this to real edits. Clearing the description stops an old
            // description staying paired with a new code, and accepting is refused until
            // validation fills it again.
            if (Txt_codigo_departamento.IsModified)
                Txt_departamento.EditValue = "";
        }

        private void Txt_codigo_departamento_Validating(object sender, CancelEventArgs e)
        {
            // An unchanged code is not queried again.
            if (Txt_codigo_departamento.IsModified)
            {
                if (!string.IsNullOrWhiteSpace(Txt_codigo_departamento.Text.Trim()))
                {
                    titulo = "ERROR CONSULTANDO DEPARTAMENTO";
                    mensaje = "Ha ocurrido un error consultando el departamento.\n\nDetalles del Error:\n\n";
                    // With "S", only departments granted to the current user are accepted;
                    // otherwise any department of the current company and plant is accepted.
                    if (Variables.Limitar_acceso_departamento == "S")
                    {
                        // mediante el acceso del usuario por departamento
                        comando = @"select top 1 d.codigo_departamento as codigo, d.descripcion
                                                      from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
				                                        on d.codigo_departamento = ad.codigo_departamento
		                                                                inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                                                       where u.limitar_acceso_depto ='S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + @" and 
                                                             d.codigo_empresa = " + Variables.Codigo_empresa.Comillas() + @" and
                                                             d.codigo_planta = " + Variables.Codigo_planta + @" and 
                                                             d.codigo_departamento = " + Txt_codigo_departamento.EditValue;
                    }
                    else
                    {
                        // mendiante la consulta de todos los departamentos
                        comando = @"select top 1 d.codigo_departamento as codigo, d.descripcion
                                         from DEPARTAMENTO d
                                         where d.codigo_empresa = " + Variables.Codigo_empresa.Comillas() + " and d.codigo_planta = " + Variables.Codigo_planta + @" and 
                                         d.codigo_departamento = " + Txt_codigo_departamento.EditValue;
                    }
                    // TOP 1 limits the result to at most one row.
                    tabla = comando.EjecutarSQL();
                    if (tabla.Rows.Count > 0)
                    {
                        // Writes back the code exactly as stored and fills in the description.
                        Txt_codigo_departamento.EditValue = tabla.Rows[0]["codigo"].ToString();
                        Txt_departamento.EditValue = tabla.Rows[0]["descripcion"];
                    }
                    else
                    {
                        mensaje = "El código del departamento " + Txt_codigo_departamento.Text + " no está registrado o no tiene acceso.\n\nDigite otro código o seleccione uno mediante el botón consulta para poder continuar...";
                        titulo = "AVISO - CÓDIGO DEPARTAMENTO";
                        // Clearing both fields below makes the empty check in Btn_aceptar_Click
                        // block accepting until a valid code is entered.
                        ValidadorCampos.ValidarCampo(Txt_codigo_departamento, mensaje, titulo, true);
                        Txt_codigo_departamento.EditValue = "";
                        Txt_departamento.EditValue = "";
                        Txt_codigo_departamento.Focus();
                    }
                }
                else
                {
                    // A blank code leaves no department, so the description is cleared too.
                    Txt_departamento.EditValue = "";
                }
            }
        }

        private void Control_filtro_ManoObra_ActualizarFiltro(string resultado)
        {
            // Stored as raised. Single quotes are only removed when the row is built.
            clasificacion = resultado;
        }

        private void Txt_codigo_departamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button opens the lookup.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                Consultas.Consulta_Departamentos consulta_Clientes = new Consultas.Consulta_Departamentos();
                // Matches rows whose company and plant codes, concatenated in SQL, equal the
                // current company code followed by the plant code.
                consulta_Clientes.FiltroEmpresa = "and d.codigo_empresa + d.codigo_planta = " + (Variables.Codigo_empresa + Variables.Codigo_planta).Comillas();
                consulta_Clientes.ShowDialog(this);
                if (consulta_Clientes.seleccionado)
                {
                    Txt_codigo_departamento.EditValue = consulta_Clientes.Codigo_departamento;
                    Txt_departamento.EditValue = consulta_Clientes.Descripcion;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                consulta_Clientes.Dispose();
            }
        }

        private void Btn_aceptar_Click(object sender, EventArgs e)
        {
            // The description is filled only by a successful lookup or validation, so an empty
            // description means the code was never confirmed.
            if (string.IsNullOrWhiteSpace(Txt_codigo_departamento.Text) || string.IsNullOrWhiteSpace(Txt_departamento.Text))
            {
                ValidadorCampos.ValidarCampo(Txt_codigo_departamento, "Atención!!!, el código y descripción del departamento no debe estar en blanco.\n\nComplete la información para continuar.", "AVISO - INDICAR DEPARTAMENTO", true);
            }
            else if (string.IsNullOrEmpty(clasificacion))
            {
                ValidadorCampos.ValidarCampo(Gb_Clasificacion, "Atención!!!, debe seleccionar la clasificación.", "AVISO - SELECCIONAR CLASIFICACION");
            }
            else
            {
                FilaNueva = TablaDatos.NewRow();
                FilaNueva["nombre_dia"] = FilaRecibida["nombre_dia"];
                FilaNueva["fecha_ponche"] = FilaRecibida["fecha_ponche"];
                FilaNueva["entrada"] = FilaRecibida["entrada"];
                FilaNueva["salida"] = FilaRecibida["salida"];
                FilaNueva["codigo_turno"] = FilaRecibida["codigo_turno"];
                FilaNueva["codigo_departamento"] = Txt_codigo_departamento.EditValue;
                // The start time is one minute after the screen time, on the screen date. For
                // example, 14:30 gives 14:31:00. Only HH:mm:ss is formatted, so 23:59 becomes
                // 00:00:00 while the date stays the screen date.
                FilaNueva["hora_entrada"] = FechaTransferencia.DateTime.Date.FormatoFecha(0) + " " + HoraTransferencia.Time.AddMinutes(1).ToString("HH:mm:ss");
                // The end time combines the screen date with the time part of Hora.
                FilaNueva["hora_salida"] = FechaTransferencia.DateTime.Date.FormatoFecha(0) + " " + Hora.ToString("HH:mm:ss");
                FilaNueva["observacion"] = "";
                FilaNueva["mostrar_observacion"] = false;
                // Marks the row as changed. codigo_registro 0 distinguishes it from rows that
                // already have a record number.
                FilaNueva["updated"] = true;
                FilaNueva["codigo_empresa"] = FilaRecibida["codigo_empresa"];
                FilaNueva["codigo_planta"] = FilaRecibida["codigo_planta"];
                FilaNueva["codigo_Linea"] = FilaRecibida["codigo_Linea"];
                FilaNueva["tipo_pago"] = FilaRecibida["tipo_pago"];
                FilaNueva["codigo_registro"] = 0;
                FilaNueva["nombre_reloj"] = FilaRecibida["nombre_reloj"];
                FilaNueva["supervisor"] = FilaRecibida["supervisor"];
                FilaNueva["Comentario"] = "Transferencia";
                // Single quotes are stripped from the raw string the filter control raised.
                FilaNueva["clasificacion"] = clasificacion.Replace("'","");
                FilaNueva["planeada"] = false;
                // The row is added to the caller's table here, before Close, so it is present even
                // if the caller checks only the table.
                TablaDatos.Rows.Add(FilaNueva);
                Aceptado = true;
                Close();
            }
        }

        private void Btn_Salir_Click(object sender, System.EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not close the form.
            DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salid?", "AVISO SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Aceptado is reset explicitly so a cancel always reports false.
                Aceptado = false;
                Close();
            }
        }
        #endregion

        #region Panel Principal
        private GroupControl Gb_Botones;
        private SimpleButton Btn_aceptar;
        private SimpleButton Btn_salir;
        private GroupControl Gb_Departamento;
        private GroupControl Gb_Hora;
        private GroupControl Gb_Clasificacion;
        private ButtonEdit Txt_codigo_departamento;
        private TextEdit Txt_departamento;
        #endregion

        #region Panel Obrero
        private Funciones_Comunes.Controles.Filtro_ManoObra Control_filtro_ManoObra;
        #endregion

        #region Panel Hora
        private TimeEdit HoraTransferencia;
        private DateEdit FechaTransferencia;
        #endregion

        #region Propiedades
        private IContainer components = null;

        /// <summary>
        /// Standard disposal of the designer container; the base class releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. It sets SeleccionUnica to false, which
        /// the constructor then overrides.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transferencia_Horas));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_Botones = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_Departamento = new DevExpress.XtraEditors.GroupControl();
            this.Gb_Hora = new DevExpress.XtraEditors.GroupControl();
            this.HoraTransferencia = new DevExpress.XtraEditors.TimeEdit();
            this.FechaTransferencia = new DevExpress.XtraEditors.DateEdit();
            this.Gb_Clasificacion = new DevExpress.XtraEditors.GroupControl();
            this.Txt_codigo_departamento = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_departamento = new DevExpress.XtraEditors.TextEdit();
            this.Control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).BeginInit();
            this.Gb_Botones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Departamento)).BeginInit();
            this.Gb_Departamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Hora)).BeginInit();
            this.Gb_Hora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoraTransferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaTransferencia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaTransferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Clasificacion)).BeginInit();
            this.Gb_Clasificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_departamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_aceptar
            // 
            this.Btn_aceptar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_aceptar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_aceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.Btn_aceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_aceptar.ImageOptions.SvgImage")));
            this.Btn_aceptar.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_aceptar.Location = new System.Drawing.Point(7, 6);
            this.Btn_aceptar.Name = "Btn_aceptar";
            this.Btn_aceptar.Size = new System.Drawing.Size(57, 40);
            this.Btn_aceptar.TabIndex = 0;
            this.Btn_aceptar.Text = "&Aceptar";
            this.Btn_aceptar.Click += new System.EventHandler(this.Btn_aceptar_Click);
            // 
            // Gb_Botones
            // 
            this.Gb_Botones.Controls.Add(this.Btn_aceptar);
            this.Gb_Botones.Controls.Add(this.Btn_salir);
            this.Gb_Botones.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Botones.Location = new System.Drawing.Point(230, 168);
            this.Gb_Botones.Name = "Gb_Botones";
            this.Gb_Botones.ShowCaption = false;
            this.Gb_Botones.Size = new System.Drawing.Size(133, 51);
            this.Gb_Botones.TabIndex = 4;
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(70, 6);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(57, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_salir.SuperTip = superToolTip1;
            this.Btn_salir.TabIndex = 1;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_Salir_Click);
            // 
            // Gb_Departamento
            // 
            this.Gb_Departamento.Controls.Add(this.Gb_Hora);
            this.Gb_Departamento.Controls.Add(this.Gb_Botones);
            this.Gb_Departamento.Controls.Add(this.Gb_Clasificacion);
            this.Gb_Departamento.Controls.Add(this.Txt_codigo_departamento);
            this.Gb_Departamento.Controls.Add(this.Txt_departamento);
            this.Gb_Departamento.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Departamento.Location = new System.Drawing.Point(7, 2);
            this.Gb_Departamento.Name = "Gb_Departamento";
            this.Gb_Departamento.Size = new System.Drawing.Size(368, 226);
            this.Gb_Departamento.TabIndex = 0;
            this.Gb_Departamento.Text = "Departamento al cual se va a transferir";
            // 
            // Gb_Hora
            // 
            this.Gb_Hora.Controls.Add(this.HoraTransferencia);
            this.Gb_Hora.Controls.Add(this.FechaTransferencia);
            this.Gb_Hora.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Hora.Location = new System.Drawing.Point(5, 156);
            this.Gb_Hora.Name = "Gb_Hora";
            this.Gb_Hora.Size = new System.Drawing.Size(219, 63);
            this.Gb_Hora.TabIndex = 3;
            this.Gb_Hora.Text = "Hora Final de la Transferencia";
            // 
            // HoraTransferencia
            // 
            this.HoraTransferencia.EditValue = new System.DateTime(2020, 12, 23, 0, 0, 0, 0);
            this.HoraTransferencia.EnterMoveNextControl = true;
            this.HoraTransferencia.Location = new System.Drawing.Point(113, 30);
            this.HoraTransferencia.Name = "HoraTransferencia";
            this.HoraTransferencia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.HoraTransferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HoraTransferencia.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.HoraTransferencia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.HoraTransferencia.Properties.EditFormat.FormatString = "HH:mm";
            this.HoraTransferencia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.HoraTransferencia.Properties.MaskSettings.Set("mask", "HH:mm");
            this.HoraTransferencia.Size = new System.Drawing.Size(100, 20);
            this.HoraTransferencia.TabIndex = 1;
            // 
            // FechaTransferencia
            // 
            this.FechaTransferencia.EditValue = null;
            this.FechaTransferencia.EnterMoveNextControl = true;
            this.FechaTransferencia.Location = new System.Drawing.Point(5, 30);
            this.FechaTransferencia.Name = "FechaTransferencia";
            this.FechaTransferencia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FechaTransferencia.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.FechaTransferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.FechaTransferencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaTransferencia.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.FechaTransferencia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaTransferencia.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.FechaTransferencia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FechaTransferencia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FechaTransferencia.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.FechaTransferencia.Properties.NullText = "Indicar Fecha";
            this.FechaTransferencia.Properties.NullValuePrompt = "Indicar Fecha";
            this.FechaTransferencia.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.FechaTransferencia.Properties.ShowWeekNumbers = true;
            this.FechaTransferencia.Size = new System.Drawing.Size(102, 20);
            this.FechaTransferencia.TabIndex = 0;
            // 
            // Gb_Clasificacion
            // 
            this.Gb_Clasificacion.Controls.Add(this.Control_filtro_ManoObra);
            this.Gb_Clasificacion.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Clasificacion.Location = new System.Drawing.Point(5, 50);
            this.Gb_Clasificacion.Name = "Gb_Clasificacion";
            this.Gb_Clasificacion.Size = new System.Drawing.Size(122, 105);
            this.Gb_Clasificacion.TabIndex = 2;
            this.Gb_Clasificacion.Text = "Clasificación";
            // 
            // Txt_codigo_departamento
            // 
            this.Txt_codigo_departamento.EnterMoveNextControl = true;
            this.Txt_codigo_departamento.Location = new System.Drawing.Point(5, 30);
            this.Txt_codigo_departamento.Name = "Txt_codigo_departamento";
            this.Txt_codigo_departamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_codigo_departamento.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Txt_codigo_departamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_departamento.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_departamento.Properties.MaxLength = 6;
            this.Txt_codigo_departamento.Size = new System.Drawing.Size(92, 20);
            this.Txt_codigo_departamento.TabIndex = 0;
            this.Txt_codigo_departamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_departamento_ButtonClick);
            this.Txt_codigo_departamento.EditValueChanged += new System.EventHandler(this.Txt_codigo_departamento_EditValueChanged);
            this.Txt_codigo_departamento.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_departamento_Validating);
            // 
            // Txt_departamento
            // 
            this.Txt_departamento.EnterMoveNextControl = true;
            this.Txt_departamento.Location = new System.Drawing.Point(99, 30);
            this.Txt_departamento.Name = "Txt_departamento";
            this.Txt_departamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_departamento.Properties.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_departamento.Properties.Appearance.Options.UseFont = true;
            this.Txt_departamento.Properties.Appearance.Options.UseForeColor = true;
            this.Txt_departamento.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_departamento.Properties.AppearanceDisabled.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_departamento.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Txt_departamento.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Txt_departamento.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_departamento.Properties.AppearanceFocused.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_departamento.Properties.AppearanceFocused.Options.UseFont = true;
            this.Txt_departamento.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Txt_departamento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_departamento.Properties.AppearanceReadOnly.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_departamento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Txt_departamento.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.Txt_departamento.Properties.AutoHeight = false;
            this.Txt_departamento.Properties.ReadOnly = true;
            this.Txt_departamento.Size = new System.Drawing.Size(264, 20);
            this.Txt_departamento.TabIndex = 1;
            // 
            // Control_filtro_ManoObra
            // 
            this.Control_filtro_ManoObra.Location = new System.Drawing.Point(5, 20);
            this.Control_filtro_ManoObra.Name = "Control_filtro_ManoObra";
            this.Control_filtro_ManoObra.SeleccionUnica = false;
            this.Control_filtro_ManoObra.Size = new System.Drawing.Size(112, 81);
            this.Control_filtro_ManoObra.TabIndex = 0;
            this.Control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Control_filtro_ManoObra_ActualizarFiltro);
            // 
            // Transferencia_Horas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 235);
            this.Controls.Add(this.Gb_Departamento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Transferencia_Horas.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Transferencia_Horas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reloj [Transferencia de Horas]";
            this.Load += new System.EventHandler(this.Transferencia_Horas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).EndInit();
            this.Gb_Botones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Departamento)).EndInit();
            this.Gb_Departamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Hora)).EndInit();
            this.Gb_Hora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HoraTransferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaTransferencia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FechaTransferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Clasificacion)).EndInit();
            this.Gb_Clasificacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_departamento.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
