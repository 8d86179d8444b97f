namespace Calmeto
{
    /// <summary>
    /// Gibt die Reifenkategorien an, die ausgegeben werden sollen
    /// </summary>
    public enum KindOfTireStorage : int
    {
        Both = 0,
        Eingelagert = 1,
        Ausgelagert = 2,
        ProfilKleinerAls = 3
    }
}
