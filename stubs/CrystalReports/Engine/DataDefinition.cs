// Sustituto de Crystal Reports: DataDefinition.FormulaFields[nombre].Text, los campos de fórmula
// del reporte. El sustituto los muestra como líneas de encabezado sobre las filas.
#region Librerias de clases
using System;
using System.Collections.Generic;
#endregion

namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinitions
    {
        // Conserva el orden en que el programa asigna las fórmulas, que es el orden del encabezado.
        internal readonly List<FormulaFieldDefinition> Lista = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string nombre]
        {
            get
            {
                FormulaFieldDefinition formula = Lista.Find(f => string.Equals(f.Name, nombre, StringComparison.OrdinalIgnoreCase));
                if (formula == null)
                {
                    formula = new FormulaFieldDefinition(nombre);
                    Lista.Add(formula);
                }
                return formula;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string nombre)
        {
            Name = nombre;
        }

        public string Name { get; }

        /// <summary>Texto de la fórmula en sintaxis Crystal: 'texto' entre comillas o un valor sin comillas.</summary>
        public string Text { get; set; } = "";
    }
}
