using System.Threading;
using System.Threading.Tasks;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Fuente de pausa para los procesos largos: mientras EstaPausado es true, los ciclos que
    /// esperan en Token.EsperarMientrasPausadaAsync() quedan detenidos; al ponerlo en false
    /// continúan.
    /// </summary>
    public class PausarTokenFuente
    {
        private static readonly Task tarea_completada = Task.FromResult(true);
        private volatile TaskCompletionSource<bool> pausa;

        public bool EstaPausado
        {
            get { return pausa != null; }
            set
            {
                if (value)
                {
                    Interlocked.CompareExchange(ref pausa, new TaskCompletionSource<bool>(), null);
                }
                else
                {
                    while (true)
                    {
                        TaskCompletionSource<bool> actual = pausa;
                        if (actual == null) return;
                        if (Interlocked.CompareExchange(ref pausa, null, actual) == actual)
                        {
                            actual.SetResult(true);
                            return;
                        }
                    }
                }
            }
        }

        public PausarToken Token
        {
            get { return new PausarToken(this); }
        }

        internal Task EsperarMientrasPausadaAsync()
        {
            TaskCompletionSource<bool> actual = pausa;
            return actual == null ? tarea_completada : actual.Task;
        }
    }

    public struct PausarToken
    {
        private readonly PausarTokenFuente fuente;

        internal PausarToken(PausarTokenFuente fuente)
        {
            this.fuente = fuente;
        }

        /// <summary>
        /// Tarea ya completada si no hay pausa; si la hay, termina cuando se quita la pausa.
        /// </summary>
        public Task EsperarMientrasPausadaAsync()
        {
            return fuente != null ? fuente.EsperarMientrasPausadaAsync() : Task.FromResult(true);
        }
    }
}
