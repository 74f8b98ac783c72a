// Stand-in de DevExpress.XtraEditors (TextEdit, MemoEdit, ButtonEdit, PopupBaseEdit, LookUpEdit)
// sobre System.Windows.Forms: TextBox para el texto, botones a la derecha y ComboBox para LookUpEdit.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextBoxMaskBox : TextBox
    {
        /// <summary>Mono fija la altura de una línea al crear la caja: se vuelve a acomodar en su editor.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Multiline)
                Parent?.PerformLayout();
        }
    }

    #region TextEdit y MemoEdit
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (Interno is TextBox caja)
            {
                caja.TextChanged += (s, e) => CambioDelUsuario(caja.Text);
                caja.KeyPress += (s, e) =>
                {
                    if (!Properties.AceptaCaracter(e.KeyChar))
                        e.Handled = true;
                };
                caja.Validating += (s, e) =>
                {
                    if (caja.Text == "" && Properties.MascaraNumerica)
                        caja.Text = "0";
                };
            }
        }

        /// <summary>Con máscara numérica el texto vacío es 0, como en el editor real.</summary>
        internal override void AsignarTexto(string texto) => base.AsignarTexto(texto == "" && Properties.MascaraNumerica ? "0" : texto);

        internal override Control CrearInterno() => new TextBoxMaskBox();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropiedadesBase;

        internal override void Mostrar()
        {
            if (Interno is TextBox caja)
                caja.Text = Formatear(EditValue);
        }

        internal override string TextoMostrado() => Interno is TextBox caja ? caja.Text : Formatear(EditValue);

        internal string Formatear(object valor)
        {
            string formato = Properties.DisplayFormat.FormatString;
            if (valor is IFormattable formateable && !string.IsNullOrEmpty(formato))
                return formateable.ToString(formato, null);
            return Valores.Texto(valor);
        }

        internal override void AplicarPropiedades()
        {
            if (Interno is TextBox caja)
            {
                caja.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 is turned into 32767 here, so longer text is cut off, whereas
                // DevExpress takes 0 as no limit.
                caja.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                caja.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            }
            base.AplicarPropiedades();
        }
    }

    public class MemoEdit : TextEdit
    {
        internal override Control CrearInterno() => new TextBoxMaskBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, AutoSize = false };

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropiedadesBase;
    }
    #endregion

    #region ButtonEdit
    /// <summary>Botón de editor que no se queda con el foco.</summary>
    internal class BotonEditor : Button
    {
        public BotonEditor(EditorButton boton)
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Boton = boton;
            Dock = DockStyle.Right;
            Width = boton.Width > 0 ? boton.Width : 20;
            Enabled = boton.Enabled;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Font = new Font(FontFamily.GenericSansSerif, 7f);
            // Without a Caption the button shows a short text here: "..." for Glyph, "v" for
            // Combo, "<" for Left and "x" for any other Kind, where DevExpress draws a picture for
            // each kind.
            Text = !string.IsNullOrEmpty(boton.Caption) ? boton.Caption : Rotulo(boton.Kind);
        }

        public EditorButton Boton { get; }

        static string Rotulo(ButtonPredefines tipo)
        {
            switch (tipo)
            {
                case ButtonPredefines.Glyph: return "...";
                case ButtonPredefines.Combo: return "v";
                case ButtonPredefines.Left: return "<";
                default: return "x";
            }
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly Panel panel_botones = new Panel { Dock = DockStyle.Right, Width = 0 };
        EditorButton[] botones_mostrados = new EditorButton[0];

        public ButtonEdit()
        {
            Controls.Add(panel_botones);
            CrearBotones();
        }

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropiedadesBase;

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Los desplegables ya traen su flecha: no repiten el botón Combo.</summary>
        internal virtual bool MostrarBoton(EditorButton boton) => boton.Visible;

        internal override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            CrearBotones();
        }

        void CrearBotones()
        {
            if (panel_botones == null)
                return;
            var visibles = new List<EditorButton>();
            foreach (EditorButton boton in Properties.Buttons)
                if (MostrarBoton(boton))
                    visibles.Add(boton);
            if (visibles.Count == botones_mostrados.Length && visibles.TrueForAll(b => Array.IndexOf(botones_mostrados, b) >= 0))
                return;
            botones_mostrados = visibles.ToArray();
            panel_botones.Controls.Clear();
            int ancho = 0;
            foreach (var boton in botones_mostrados)
            {
                var control = new BotonEditor(boton);
                control.Click += (s, e) => PresionarBoton(((BotonEditor)s).Boton);
                panel_botones.Controls.Add(control);
                ancho += control.Width;
            }
            panel_botones.Width = ancho;
        }

        internal void PresionarBoton(EditorButton boton)
        {
            var argumentos = new ButtonPressedEventArgs(boton);
            ButtonClick?.Invoke(this, argumentos);
            Properties.AvisarBoton(this, argumentos);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        internal override bool MostrarBoton(EditorButton boton) => boton.Visible && boton.Kind != ButtonPredefines.Combo;
    }
    #endregion

    #region LookUpEdit
    public class LookUpEditBase : PopupBaseEdit
    {
    }

    /// <summary>
    /// Lista desplegable sobre Properties.DataSource (DataTable o lista). EditValue es el valor de
    /// ValueMember; DisplayMember es el texto. Los nombres se buscan sin distinguir mayúsculas.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        readonly List<object> valores = new List<object>();

        public LookUpEdit()
        {
            var lista = Lista;
            // A plain ComboBox with a single text column stands in for the DevExpress popup grid,
            // so Columns only pick the text member and are never shown as columns.
            lista.DropDownStyle = ComboBoxStyle.DropDownList;
            lista.SelectedIndexChanged += (s, e) =>
            {
                if (lista.SelectedIndex >= 0 && lista.SelectedIndex < valores.Count)
                    CambioDelUsuario(valores[lista.SelectedIndex]);
            };
        }

        ComboBox Lista => (ComboBox)Interno;

        internal override Control CrearInterno() => new ComboBox();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemLookUpEdit();

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)PropiedadesBase;

        public int ItemIndex
        {
            get => IndiceDe(EditValue);
            set => EditValue = value >= 0 && value < valores.Count ? valores[value] : null;
        }

        int IndiceDe(object valor)
        {
            for (int i = 0; i < valores.Count; i++)
                if (Valores.Iguales(valores[i], valor))
                    return i;
            return -1;
        }

        string MiembroTexto()
        {
            if (!string.IsNullOrEmpty(Properties.DisplayMember))
                return Properties.DisplayMember;
            if (Properties.Columns.Count > 0)
                return Properties.Columns[0].FieldName;
            return Properties.ValueMember;
        }

        internal override void AplicarPropiedades()
        {
            // ReadOnly disables the whole ComboBox here and greys it out, while a read-only
            // DevExpress editor stays enabled and only blocks changes.
            Lista.Enabled = !Properties.ReadOnly;
            valores.Clear();
            var textos = new List<object>();
            string miembro_texto = MiembroTexto();
            foreach (var elemento in Valores.Elementos(Properties.DataSource))
            {
                valores.Add(Valores.Miembro(elemento, Properties.ValueMember));
                textos.Add(Valores.Texto(Valores.Miembro(elemento, miembro_texto)));
            }
            Lista.Items.Clear();
            Lista.Items.AddRange(textos.ToArray());
            base.AplicarPropiedades();
        }

        internal override void Mostrar()
        {
            int indice = IndiceDe(EditValue);
            if (Lista.SelectedIndex != indice)
                Lista.SelectedIndex = indice;
        }

        internal override string TextoMostrado()
        {
            int indice = IndiceDe(EditValue);
            return indice >= 0 ? Convert.ToString(Lista.Items[indice]) : "";
        }
    }
    #endregion
}
