// Stand-in de DevExpress.XtraEditors.BaseEdit (base de los editores) sobre System.Windows.Forms.
// Un Control que aloja el control de Windows Forms que edita (TextBox, ComboBox, CheckBox...).
// EditValue es el dato; Modified/IsModified solo se encienden con ediciones del usuario.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region Comparación y lectura de datos
    /// <summary>Comparación tolerante de valores y lectura de miembros de un origen de datos.</summary>
    internal static class Valores
    {
        /// <summary>Igualdad de datos: números por valor (1 = 1m), textos sin espacios al final, DBNull = null.</summary>
        public static bool Iguales(object a, object b)
        {
            if (a == DBNull.Value)
                a = null;
            if (b == DBNull.Value)
                b = null;
            if (a == null || b == null)
                return a == null && b == null;
            if (a.Equals(b))
                return true;
            if (EsNumero(a) && EsNumero(b))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is string || b is string)
                return Convert.ToString(a).Trim() == Convert.ToString(b).Trim();
            return false;
        }

        static bool EsNumero(object o) => o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is decimal || o is float || o is double || o is bool;

        /// <summary>Filas o elementos de un DataSource (DataTable por su DefaultView, listas tal cual).</summary>
        public static List<object> Elementos(object origen)
        {
            var lista = new List<object>();
            if (origen is DataTable tabla)
                origen = tabla.DefaultView;
            else if (origen is IListSource fuente)
                origen = fuente.GetList();
            if (origen is IEnumerable elementos)
                foreach (var elemento in elementos)
                    lista.Add(elemento);
            return lista;
        }

        /// <summary>Valor de un miembro por nombre sin distinguir mayúsculas (la base devuelve minúsculas).</summary>
        public static object Miembro(object elemento, string nombre)
        {
            if (elemento == null || string.IsNullOrEmpty(nombre))
                return elemento;
            if (elemento is DataRowView vista)
                return vista.Row.Table.Columns.Contains(nombre) ? vista.Row[nombre] : null;
            if (elemento is DataRow fila)
                return fila.Table.Columns.Contains(nombre) ? fila[nombre] : null;
            var propiedad = TypeDescriptor.GetProperties(elemento).Find(nombre, true);
            return propiedad?.GetValue(elemento);
        }

        public static string Texto(object valor) => valor == null || valor == DBNull.Value ? "" : Convert.ToString(valor);
    }
    #endregion

    public class BaseEdit : BaseControl
    {
        object valor;
        object valor_anterior;
        bool modificado;
        int bloqueo;
        readonly RepositoryItem propiedades;

        public BaseEdit()
        {
            propiedades = CrearPropiedades();
            propiedades.Cambio += (s, e) => Reaplicar();
            Interno = CrearInterno();
            ConectarTeclas(Interno);
            Controls.Add(Interno);
            Interno.Dock = DockStyle.Fill;
            TabStop = false;
        }

        #region Piezas que define cada editor
        /// <summary>El control de Windows Forms que edita el valor.</summary>
        internal Control Interno { get; }

        internal RepositoryItem PropiedadesBase => propiedades;

        internal virtual Control CrearInterno() => new Panel();

        internal virtual RepositoryItem CrearPropiedades() => new RepositoryItem();

        /// <summary>Pone el valor actual en el control interno.</summary>
        internal virtual void Mostrar() { }

        internal virtual string TextoMostrado() => Valores.Texto(valor);

        internal virtual void AplicarPropiedades() => Refrescar();

        /// <summary>Después de cambiar el valor (para CheckedChanged, SelectedIndexChanged...).</summary>
        internal virtual void AlCambiarValor(object previo) { }
        #endregion

        #region Valor
        public virtual object EditValue
        {
            get => valor;
            set => CambiarValor(value, false);
        }

        public object OldEditValue => valor_anterior;

        public bool IsModified
        {
            get => modificado;
            set
            {
                modificado = value;
                if (!value)
                    valor_anterior = valor;
            }
        }

        public bool EnterMoveNextControl { get; set; }

        public override string Text
        {
            get => Interno == null ? base.Text : TextoMostrado();
            set
            {
                if (Interno == null)
                    base.Text = value;
                else
                    AsignarTexto(value);
            }
        }

        internal virtual void AsignarTexto(string texto) => EditValue = texto;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        /// <summary>Cambia el valor; devuelve false si EditValueChanging lo canceló.</summary>
        internal bool CambiarValor(object nuevo, bool del_usuario)
        {
            if (Equals(valor, nuevo))
            {
                // El mismo valor no cambia el texto: no hay TextChanged (como en DevExpress).
                if (!del_usuario)
                    Refrescar(false);
                return true;
            }
            var cambio = new ChangingEventArgs(valor, nuevo);
            EditValueChanging?.Invoke(this, cambio);
            if (cambio.Cancel)
            {
                Refrescar();
                return false;
            }
            object previo = valor;
            if (del_usuario)
            {
                if (!modificado)
                {
                    valor_anterior = previo;
                    modificado = true;
                }
            }
            else if (!modificado)
                valor_anterior = cambio.NewValue;
            valor = cambio.NewValue;
            if (del_usuario)
                OnTextChanged(EventArgs.Empty);
            else
                Refrescar();
            AlCambiarValor(previo);
            if (del_usuario)
                Modified?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Edición del usuario en el control interno (se ignora mientras el código lo actualiza).</summary>
        internal void CambioDelUsuario(object nuevo)
        {
            if (bloqueo == 0)
                CambiarValor(nuevo, true);
        }

        /// <summary>Fija un valor inicial sin eventos ni marca de modificado.</summary>
        internal void ValorInicial(object inicial)
        {
            valor = valor_anterior = inicial;
            Refrescar();
        }

        /// <summary>Aplica los ajustes sin que los cambios del control interno cuenten como del usuario.</summary>
        internal void Reaplicar()
        {
            bloqueo++;
            try
            {
                AplicarPropiedades();
            }
            finally
            {
                bloqueo--;
            }
        }

        internal void Refrescar(bool avisar = true)
        {
            if (Interno == null)
                return;
            bloqueo++;
            try
            {
                Mostrar();
            }
            finally
            {
                bloqueo--;
            }
            if (avisar)
                OnTextChanged(EventArgs.Empty);
        }
        #endregion

        #region Foco, teclas y validación
        internal void ConectarTeclas(Control control)
        {
            control.KeyDown += Interno_KeyDown;
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
        }

        void Interno_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Enter || !EnterMoveNextControl || e.Modifiers != Keys.None)
                return;
            if (sender is TextBox caja && caja.Multiline)
                return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            Control raiz = this;
            while (raiz.Parent != null)
                raiz = raiz.Parent;
            raiz.SelectNextControl((Control)sender, true, true, true, true);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Interno == null || Interno.ContainsFocus)
                return;
            if (Interno.CanSelect)
                Interno.Focus();
            else
                Interno.SelectNextControl(null, true, true, true, true);
        }

        public override bool Focused => base.Focused || (Interno != null && Interno.ContainsFocus);

        /// <summary>Al validarse, el valor deja de contar como modificado.</summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }
        #endregion
    }
}
