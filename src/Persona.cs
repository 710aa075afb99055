namespace PracticaI_ProgramacionIII_Nornerel_Brivara
{
    public class Persona
    {
        /// <summary>
        /// Plain data holder; a new instance leaves Nombre null and Edad zero.
        /// </summary>
        public string Nombre;
        public int Edad;
    }
}
