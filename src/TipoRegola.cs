namespace LaRegolaSpia
{
    /// <summary>
    /// Statica: a fixed number group; Dinamica: a value computed from the draw.
    /// </summary>
    public enum TipoRegola
    {
        Statica,
        Dinamica
    }
}
