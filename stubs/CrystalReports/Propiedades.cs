// Sustituto de Crystal Reports: permite que las pruebas (Reloj.Tests) usen la traducción de la
// fórmula de selección y la consulta armada, que son internas.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Reloj.Tests")]
