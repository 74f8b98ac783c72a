/*
 * Builds a three-part employee filter. Nationality and contract-type rows are loaded from the
 * database when the host asks, while blood groups are a fixed in-memory list built in the
 * constructor. Each part has an enable checkbox and a grid of rows. Any checkbox toggle or grid
 * cell edit rebuilds all three conditions through Filtros.Condicion and raises ActualizarFiltro
 * with them together. A part whose checkbox is off contributes an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Filtros por nacionalidad (NACIONALIDAD), tipo de sangre (lista fija) y tipo de contrato
    /// (TIPOCONTRATO). El evento entrega las tres condiciones, cada una vacía o
    /// " and e.codigo_nacionalidad in(..) ", " and e.tipo_sangre in(..) ",
    /// " and e.codigo_tipo_contrato in(..) ".
    /// </summary>
    public partial class Filtro_Nacionalidad_Sangre_Contrato : XtraUserControl
    {
        /// <summary>
        /// Starts as an empty table so the condition methods never get null before
        /// LlenarGridNacionalidad runs; a load replaces this instance rather than filling it.
        /// </summary>
        internal DataTable tabla_nacionalidad = new DataTable();
        /// <summary>
        /// Assigned in the constructor, so blood groups are available without any database call or
        /// Llenar method.
        /// </summary>
        internal DataTable tabla_tipo_sangre;
        internal DataTable tabla_tipo_contrato = new DataTable();

        public delegate void Actualizar(string nacionalidad, string tipo_sangre, string tipo_contrato);
        public event Actualizar ActualizarFiltro;
        /// <summary>
        /// The internal checkbox handlers raise these after ActualizarFiltro, so subscribers here
        /// see the filter already updated.
        /// </summary>
        public event EventHandler Chk_FiltrarPorNacionalidad_CheckedChanged;
        public event EventHandler Chk_FiltrarPorTipoSangre_CheckedChanged;
        public event EventHandler Chk_FiltrarPorTipoContrato_CheckedChanged;

        public Filtro_Nacionalidad_Sangre_Contrato()
        {
            InitializeComponent();
            // Each blood group value is passed twice in a row, under the column name tipo_sangre
            // that Condicion_tipo_sangre reads later.
            tabla_tipo_sangre = Filtros.Lista_fija("tipo_sangre", "A+", "A+", "A-", "A-", "B+", "B+", "B-", "B-", "AB+", "AB+", "AB-", "AB-", "O+", "O+", "O-", "O-");
            DgridControl_tipo_sangre.DataSource = tabla_tipo_sangre;
        }

        public bool OpcionFiltrarNacionalidad { get { return Chk_Filtrar_por_Nacionalidad.Checked; } }
        public bool OpcionFiltrarTipoSangre { get { return Chk_Filtrar_por_Tipo_Sangre.Checked; } }
        public bool OpcionFiltrarTipoContrato { get { return Chk_Filtrar_por_TipoContrato.Checked; } }

        public void LlenarGridNacionalidad()
        {
            try
            {
                // Every row gets a constant seleccion of 0. If the query throws, the assignment
                // never happens, so the field and the grid keep their previous table.
                tabla_nacionalidad = "select codigo_nacionalidad, descripcion, 0 as seleccion from NACIONALIDAD order by descripcion".EjecutarSQL();
                DgridControl_nacionalidad.DataSource = tabla_nacionalidad;
            }
            catch (SqlException ex)
            {
                // Load errors are shown and swallowed, so the caller gets no exception.
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Nacionalidades.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [NACIONALIDADES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Nacionalidades.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [NACIONALIDADES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void LlenarGridTipoContrato()
        {
            try
            {
                // Follows the nationality load: rows are sorted by descripcion, each starts with
                // seleccion 0, and the field is replaced only on success.
                tabla_tipo_contrato = "select codigo_tipo_contrato, descripcion, 0 as seleccion from TIPOCONTRATO order by descripcion".EjecutarSQL();
                DgridControl_tipo_contrato.DataSource = tabla_tipo_contrato;
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Tipos de Contrato.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [TIPOS DE CONTRATO]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Tipos de Contrato.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [TIPOS DE CONTRATO]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public string Condicion_nacionalidad()
        {
            // The last argument must match the code column selected in the query,
            // codigo_nacionalidad.
            return Chk_Filtrar_por_Nacionalidad.Checked ? Filtros.Condicion("e.codigo_nacionalidad", tabla_nacionalidad, "codigo_nacionalidad") : "";
        }

        public string Condicion_tipo_sangre()
        {
            return Chk_Filtrar_por_Tipo_Sangre.Checked ? Filtros.Condicion("e.tipo_sangre", tabla_tipo_sangre, "tipo_sangre") : "";
        }

        public string Condicion_tipo_contrato()
        {
            return Chk_Filtrar_por_TipoContrato.Checked ? Filtros.Condicion("e.codigo_tipo_contrato", tabla_tipo_contrato, "codigo_tipo_contrato") : "";
        }

        public void EjecutarEvento()
        {
            // All three conditions are recomputed on every call, even when only one part changed,
            // and are passed as nationality, blood group, contract type. Nothing is raised without
            // a subscriber.
            ActualizarFiltro?.Invoke(Condicion_nacionalidad(), Condicion_tipo_sangre(), Condicion_tipo_contrato());
        }

        private void Chk_Filtrar_por_Nacionalidad_CheckedChanged(object sender, EventArgs e)
        {
            // The group box follows the checkbox, so its rows are editable only while the filter
            // is on. Unchecking leaves the table's rows untouched.
            gb_nacionalidad.Enabled = Chk_Filtrar_por_Nacionalidad.Checked;
            EjecutarEvento();
            Chk_FiltrarPorNacionalidad_CheckedChanged?.Invoke(this, e);
        }

        private void Chk_Filtrar_por_Tipo_Sangre_CheckedChanged(object sender, EventArgs e)
        {
            gb_tipo_sangre.Enabled = Chk_Filtrar_por_Tipo_Sangre.Checked;
            EjecutarEvento();
            Chk_FiltrarPorTipoSangre_CheckedChanged?.Invoke(this, e);
        }

        private void Chk_Filtrar_por_TipoContrato_CheckedChanged(object sender, EventArgs e)
        {
            gb_tipo_contrato.Enabled = Chk_Filtrar_por_TipoContrato.Checked;
            EjecutarEvento();
            Chk_FiltrarPorTipoContrato_CheckedChanged?.Invoke(this, e);
        }

        private void Dgrid_nacionalidad_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A grid edit raises the full filter. A part whose checkbox is off still yields an
            // empty string.
            EjecutarEvento();
        }

        private void Dgrid_tipo_sangre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EjecutarEvento();
        }

        private void Dgrid_tipo_contrato_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EjecutarEvento();
        }
    }
}
