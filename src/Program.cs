/*
 * Reads a number of people and each person's name and age from the console, then prints them
 * unsorted, prints the youngest person's name, and prints the list sorted by age and then by name.
 * After a key press, Burbuja builds an integer vector of a size the user chooses, fills it with
 * random digits and sorts it with the same bubble-sort pattern. Main passes one Persona array to
 * menor, ordenarNumeros and ordenarNombres. Both sorts reorder that array in place, so the call
 * order decides the starting order of each later step.
 */
using System;

namespace PracticaI_ProgramacionIII_Nornerel_Brivara
{
    class Program
    {
        static void Main(string[] args)
        {
            #region Ejercicio 1 y 2
            int Cantidad = 0;
            Console.WriteLine("¿Cuántas personas Ingresarán?");
            // int.Parse throws on text that is not an integer. The value sets both the array
            // length and every loop bound below.
            Cantidad = int.Parse(Console.ReadLine());
            Persona[] Personas = new Persona[Cantidad];
            for (int i = 0; i < Cantidad; i++)
            {
                Console.Clear();
                // Array slots start as null, so each Persona is created before its fields are set.
                Personas[i] = new Persona();
                Console.WriteLine($"Ingrese el nombre de la {i + 1}º Persona");
                Personas[i].Nombre = Console.ReadLine();
                Console.WriteLine($"Ingrese la edad de la {i + 1}º Persona");
                Personas[i].Edad = int.Parse(Console.ReadLine());
            }
            #endregion
            #region Ejercicio 3
            Console.WriteLine("Arreglo Sin Ordenar");
            for (int i = 0; i < Cantidad; i++)
            {
                Console.WriteLine(Personas[i].Nombre + " " + Personas[i].Edad);
            }
            #endregion
            #region Ejercicio 4
            Console.WriteLine("Nombre de la Persona Menor " + menor(Personas, Cantidad));
            #endregion
            #region Ejercicio 5
            // This sort works in place, so the name sort below starts from age order. People with
            // equal names keep that order because only a strictly greater name is swapped.
            ordenarNumeros(Personas, Cantidad);
            #endregion
            #region Ejercicio 6
            ordenarNombres(Personas, Cantidad);
            #endregion
            Console.WriteLine("Presione una Tecla para pasar al siguiente ejercicio");
            Console.ReadKey(); Console.Clear();
            Burbuja();
            Console.ReadKey();
        }
        
        /// <summary>
        /// Returns the name of the first person holding the lowest age, starting from the first
        /// entry; with no one entered it returns an empty name.
        /// </summary>
        static string menor (Persona[] personas, int cantidad)
        {
            if (cantidad == 0)
            {
                return "";
            }
            string NombreDelMenor = personas[0].Nombre;
            int MenorProv = personas[0].Edad;
            for (int i = 0; i < cantidad; i++)
            {
                if (personas[i].Edad < MenorProv)
                {
                    MenorProv = personas[i].Edad;
                    NombreDelMenor = personas[i].Nombre;
                }
            }
            return NombreDelMenor;
        }
        /// <summary>
        /// Bubble-sorts the array by ascending age in place, then prints it. Each outer pass pushes
        /// the largest remaining age to index i, so the scanned range shrinks by one. With ages 30,
        /// 20, 10, pass i=2 gives 20, 10, 30 and pass i=1 gives 10, 20, 30.
        /// </summary>
        static void ordenarNumeros (Persona[] personas, int cantidad)
        {
            Persona Aux = new Persona();
            for(int i = cantidad - 1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if(personas[j].Edad > personas[j+1].Edad)
                    {
                        Aux = personas[j];
                        personas[j] = personas[j + 1];
                        personas[j + 1] = Aux;
                    }
                }
            }
            Console.WriteLine("Arreglo Ordenado por edad");
            for (int i = 0; i < cantidad; i++)
            {
                Console.WriteLine(personas[i].Nombre+ " " +personas[i].Edad);
            }
        }
        /// <summary>
        /// Bubble-sorts by name, where j counts finished passes so each scan stops before the last
        /// j entries. Those entries are already in place. string.CompareTo compares using the
        /// current culture rather than character codes.
        /// </summary>
        static void ordenarNombres(Persona[] personas, int cantidad)
        {
            Persona Aux = new Persona();
            for ( int j = 0; j < cantidad; j++)
            {
                // With no braces, this loop governs only the following if statement.
                for (int i = 0; i < cantidad - 1 - j;i++)
                if (personas[i].Nombre.CompareTo(personas[i+1].Nombre)>0)
                {
                        Aux = personas[i];
                        personas[i] = personas[i+1];
                        personas[i+1] = Aux;
                }
            }
            Console.WriteLine("Arreglo Ordenado por Nombre");
            for (int i = 0; i < cantidad; i++)
            {
                Console.WriteLine(personas[i].Nombre + " " + personas[i].Edad);
            }

        }

        #region Ejercicios 7 y 8
        /// <summary>
        /// Builds a vector whose length the user types, fills it with random values and hands it to
        /// ordenar.
        /// </summary>
        static void Burbuja()
        {
            #region Ejercicio 7
            Console.WriteLine("Ingrese el tamaño");
            int cantidad = 0;
            try
            {
                cantidad = int.Parse(Console.ReadLine());
            }
            catch(Exception e)
            {
                // After a non-numeric entry only this warning is printed. cantidad stays 0, so the
                // vector is empty and nothing is listed or sorted.
                Console.WriteLine("INGRESE UN NÚMERO");
            }
            Console.WriteLine("Vector sin ordenar");
            int[] v = new int[cantidad];
            Random r = new Random();
            for (int i = 0; i < cantidad; i++)
            {
                // The upper bound of Next is exclusive, so each value falls between 1 and 8.
                v[i] = r.Next(1,9);
                Console.WriteLine(v[i]);
            }
            #endregion
            #region Ejercicio 8
            ordenar(v,cantidad);
            #endregion
            // Waits here before returning to Main, which waits for one more key.
            Console.ReadKey();
        }

        /// <summary>
        /// Sorts the vector ascending in place with the same shrinking passes as ordenarNumeros,
        /// then prints it. With cantidad 0 or 1 the outer loop never runs.
        /// </summary>
        static void ordenar(int[] vector, int cantidad)
        {
            Console.WriteLine("Vector ordenado");
            int aux;
            for (int i = cantidad-1; i > 0 ; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (vector[j]>vector[j+1])
                    {
                        aux = vector[j];
                        vector[j] = vector[j + 1];
                        vector[j + 1] = aux;
                    }
                }
            }
            for (int i = 0; i < cantidad; i++)
            {
                Console.WriteLine(vector[i]);
            }
        }

        #endregion
    }
}
