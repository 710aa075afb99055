/*
 * Runs the built console program under a pseudo-terminal with scripted keystrokes and checks the
 * sections it prints. Most tests share one lazily started run, and a few start their own. Helpers
 * find a section by its exact title line and read the lines that follow it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace PracticaI_ProgramacionIII_Nornerel_Brivara.Tests
{
    public class ProgramTests
    {
        // Dora and Ana share an age and are entered out of name order, so an unstable age sort shows.
        static readonly Lazy<string[]> Corrida = new Lazy<string[]>(() =>
            Ejecutar("4\nDora\n35\nBeto\n18\nAna\n35\nCarla\n50\nx6\nxx"));

        /// <summary>
        /// Types the input into the built Program.dll under a pseudo-terminal, since Console.ReadKey
        /// throws on redirected input, and returns the printed lines.
        /// </summary>
        static string[] Ejecutar(string entrada)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "Program.dll");
            var inicio = new ProcessStartInfo("script", $"-qec \"dotnet '{dll}'\" /dev/null")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process proceso = Process.Start(inicio))
            {
                proceso.StandardInput.Write(entrada);
                // Closing input marks its end, so ReadToEnd can finish once the program exits.
                proceso.StandardInput.Close();
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                // Terminal output ends lines with carriage returns, so they are stripped before
                // splitting on newlines.
                return salida.Replace("\r", "").Split('\n');
            }
        }

        static IEnumerable<string> Despues(string[] lineas, string titulo)
        {
            // Returns everything after the first line equal to the title, or nothing if no line
            // matches.
            return lineas.SkipWhile(l => l != titulo).Skip(1);
        }

        static int[] Numeros(string[] lineas, string titulo)
        {
            // Collects integers until the first line that does not parse, such as a blank line or
            // the next title.
            return Despues(lineas, titulo).TakeWhile(l => int.TryParse(l, out _)).Select(int.Parse).ToArray();
        }

        [Fact]
        public void ListaLasPersonasComoSeIngresaron()
        {
            Assert.Equal(new[] { "Dora 35", "Beto 18", "Ana 35", "Carla 50" },
                Despues(Corrida.Value, "Arreglo Sin Ordenar").Take(4));
        }

        [Fact]
        public void NombraALaPrimeraPersonaMenor()
        {
            Assert.Contains("Nombre de la Persona Menor Beto", Corrida.Value);
            // Ana and Beto share the lowest age, 20, and Ana, entered first, is expected.
            Assert.Contains("Nombre de la Persona Menor Ana", Ejecutar("3\nCarla\n30\nAna\n20\nBeto\n20\nx0\nxx"));
            // With zero people the label is still printed, followed by an empty name.
            Assert.Contains("Nombre de la Persona Menor ", Ejecutar("0\nx0\nxx"));
        }

        [Fact]
        public void OrdenaPorEdadConservandoElOrdenDeLasIguales()
        {
            Assert.Equal(new[] { "Beto 18", "Dora 35", "Ana 35", "Carla 50" },
                Despues(Corrida.Value, "Arreglo Ordenado por edad").Take(4));
        }

        [Fact]
        public void OrdenaPorNombre()
        {
            Assert.Equal(new[] { "Ana 35", "Beto 18", "Carla 50", "Dora 35" },
                Despues(Corrida.Value, "Arreglo Ordenado por Nombre").Take(4));
        }

        [Fact]
        public void MuestraElVectorYLoOrdena()
        {
            int[] sinOrdenar = Numeros(Corrida.Value, "Vector sin ordenar");
            Assert.Equal(6, sinOrdenar.Length);
            // Six values, each from 1 to 8.
            Assert.All(sinOrdenar, n => Assert.InRange(n, 1, 8));
            // The sorted section must equal the unsorted values in ascending order.
            Assert.Equal(sinOrdenar.OrderBy(n => n), Numeros(Corrida.Value, "Vector ordenado"));
        }

        [Fact]
        public void PideUnNumeroYMuestraUnVectorVacio()
        {
            string[] lineas = Ejecutar("1\nAna\n20\nxabc\nxx");
            // The two titles must be adjacent, with no numbers printed between them.
            Assert.Equal(new[] { "Vector sin ordenar", "Vector ordenado" },
                Despues(lineas, "INGRESE UN NÚMERO").Take(2));
        }
    }
}
