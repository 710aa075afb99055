/*
 * Holds one person's name and age as public fields, set from console input.
 */
namespace PracticaI_ProgramacionIII_Nornerel_Brivara
{
    public class Persona
    {
        public string Nombre;
        public int Edad;
    }
}
