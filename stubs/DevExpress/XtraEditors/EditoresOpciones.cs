// Stand-in de DevExpress.XtraEditors (CheckEdit, RadioGroup, ProgressBarControl, TokenEdit) sobre
// System.Windows.Forms: CheckBox, RadioButtons, ProgressBar y fichas con botón para quitarlas.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region CheckEdit
    /// <summary>Casilla; EditValue es Properties.ValueChecked o ValueUnchecked (p. ej. "S"/"N").</summary>
    public class CheckEdit : BaseEdit
    {
        bool asignado;

        public CheckEdit()
        {
            Casilla.CheckedChanged += (s, e) => CambioDelUsuario(Properties.ValorPara(Casilla.Checked));
            ValorInicial(Properties.ValueUnchecked);
        }

        CheckBox Casilla => (CheckBox)Interno;

        internal override Control CrearInterno() => new CheckBox();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemCheckEdit();

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropiedadesBase;

        public bool Checked
        {
            get => Properties.EsMarcado(EditValue);
            set => EditValue = Properties.ValorPara(value);
        }

        public event EventHandler CheckedChanged;

        internal override void AlCambiarValor(object previo)
        {
            asignado = true;
            if (Properties.EsMarcado(previo) != Checked)
            {
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Properties.AvisarMarca(this);
            }
        }

        internal override void AplicarPropiedades()
        {
            // Sin valor asignado todavía, la casilla vale lo que diga ValueUnchecked.
            if (!asignado)
                ValorInicial(Properties.ValueUnchecked);
            Casilla.Text = Properties.Caption;
            Casilla.AutoCheck = !Properties.ReadOnly;
            base.AplicarPropiedades();
        }

        internal override void Mostrar() => Casilla.Checked = Checked;

        internal override string TextoMostrado() => Properties.Caption ?? "";
    }
    #endregion

    #region RadioGroup
    /// <summary>
    /// Opciones de Properties.Items; EditValue elige la opción de igual Value, también si se
    /// asignó antes de que existieran las opciones.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> botones = new List<RadioButton>();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemRadioGroup();

        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)PropiedadesBase;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Valores.Iguales(Properties.Items[i].Value, EditValue))
                        return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        public event EventHandler SelectedIndexChanged;

        internal override void AlCambiarValor(object previo)
        {
            int anterior = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Valores.Iguales(Properties.Items[i].Value, previo))
                {
                    anterior = i;
                    break;
                }
            if (anterior != SelectedIndex)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void AplicarPropiedades()
        {
            bool iguales = botones.Count == Properties.Items.Count;
            for (int i = 0; iguales && i < botones.Count; i++)
                iguales = botones[i].Tag == Properties.Items[i];
            if (!iguales)
                CrearBotones();
            foreach (var boton in botones)
                boton.AutoCheck = !Properties.ReadOnly;
            base.AplicarPropiedades();
        }

        void CrearBotones()
        {
            Interno.Controls.Clear();
            botones.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var boton = new RadioButton { Text = item.Description, Tag = item, AutoSize = false };
                boton.CheckedChanged += (s, e) =>
                {
                    var elegido = (RadioButton)s;
                    if (elegido.Checked)
                        CambioDelUsuario(((RadioGroupItem)elegido.Tag).Value);
                };
                ConectarTeclas(boton);
                botones.Add(boton);
                Interno.Controls.Add(boton);
            }
            Acomodar();
        }

        /// <summary>Reparte las opciones en Properties.Columns columnas (0: una fila si no caben en columna).</summary>
        void Acomodar()
        {
            int cantidad = botones.Count;
            if (cantidad == 0)
                return;
            int columnas = Properties.Columns > 0 ? Properties.Columns : (Height >= cantidad * 20 ? 1 : cantidad);
            int filas = (cantidad + columnas - 1) / columnas;
            int ancho = Math.Max(1, Width / columnas);
            int alto = Math.Max(18, Height / filas);
            for (int i = 0; i < cantidad; i++)
                botones[i].Bounds = new Rectangle((i % columnas) * ancho + 2, (i / columnas) * alto, ancho - 4, alto);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Acomodar();
        }

        internal override void Mostrar()
        {
            int indice = SelectedIndex;
            for (int i = 0; i < botones.Count; i++)
                botones[i].Checked = i == indice;
        }

        internal override string TextoMostrado()
        {
            int indice = SelectedIndex;
            return indice >= 0 ? Properties.Items[indice].Description : "";
        }
    }
    #endregion

    #region ProgressBarControl
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            Reaplicar();
        }

        ProgressBar Barra => (ProgressBar)Interno;

        internal override Control CrearInterno() => new ProgressBar();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemProgressBar();

        public RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)PropiedadesBase;

        /// <summary>
        /// This stub only stores the flag and never reads it, unlike DevExpress, where true also
        /// shows the bar's progress on the application's taskbar button.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }

        public int Position
        {
            get => EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue);
            set => EditValue = value;
        }

        internal override void AplicarPropiedades()
        {
            Barra.Minimum = Properties.Minimum;
            Barra.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            base.AplicarPropiedades();
        }

        internal override void Mostrar()
        {
            Barra.Value = Math.Min(Barra.Maximum, Math.Max(Barra.Minimum, Position));
            if (Barra.IsHandleCreated)
                Barra.Update();
        }
    }
    #endregion

    #region TokenEdit
    public class TokenEditToken
    {
        public TokenEditToken(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class TokenEditTokenRemovingEventArgs : CancelEventArgs
    {
        public TokenEditTokenRemovingEventArgs(TokenEditToken token)
        {
            Token = token;
        }

        public TokenEditToken Token { get; }
    }

    public delegate void TokenEditTokenRemovingEventHandler(object sender, TokenEditTokenRemovingEventArgs e);

    /// <summary>
    /// Fichas a partir de EditValue (códigos separados por coma); cada ficha muestra la descripción
    /// del DataSource y se quita con un clic (antes pregunta a Properties.TokenRemoving).
    /// </summary>
    public class TokenEdit : BaseEdit
    {
        public TokenEdit()
        {
            ((FlowLayoutPanel)Interno).AutoScroll = true;
        }

        internal override Control CrearInterno() => new FlowLayoutPanel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemTokenEdit();

        public RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)PropiedadesBase;

        public TextBoxMaskBox MaskBox { get; } = new TextBoxMaskBox { Width = 40, BorderStyle = System.Windows.Forms.BorderStyle.None };

        List<string> Codigos() => Valores.Texto(EditValue).Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();

        string Descripcion(string codigo)
        {
            foreach (var elemento in Valores.Elementos(Properties.DataSource))
                if (Valores.Iguales(Valores.Miembro(elemento, Properties.ValueMember), codigo))
                    return Valores.Texto(Valores.Miembro(elemento, Properties.DisplayMember));
            return codigo;
        }

        internal override void Mostrar()
        {
            Interno.Controls.Clear();
            foreach (var codigo in Codigos())
            {
                // Cada ficha se mide con su texto; el editor crece hasta que quepa una línea de fichas.
                string texto = Descripcion(codigo) + "  x";
                Size medida = TextRenderer.MeasureText(texto, Font);
                if (Height < medida.Height + 12)
                    Height = medida.Height + 12;
                var ficha = new Label
                {
                    Text = texto,
                    AutoSize = false,
                    Size = new Size(medida.Width + 6, medida.Height + 4),
                    TextAlign = ContentAlignment.MiddleCenter,
                    BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                    BackColor = SystemColors.Info,
                    Margin = new Padding(1),
                    Tag = codigo,
                    Cursor = Cursors.Hand
                };
                ficha.Click += (s, e) => QuitarFicha((string)((Label)s).Tag);
                Interno.Controls.Add(ficha);
            }
            Interno.Controls.Add(MaskBox);
        }

        void QuitarFicha(string codigo)
        {
            var argumentos = new TokenEditTokenRemovingEventArgs(new TokenEditToken(codigo, Descripcion(codigo)));
            Properties.AvisarQuitarFicha(this, argumentos);
            if (argumentos.Cancel)
                return;
            var restantes = Codigos();
            if (!restantes.Remove(codigo))
                return;
            CambiarValor(restantes.Count == 0 ? null : string.Join(",", restantes) + ",", true);
            Refrescar();
        }
    }
    #endregion
}
