namespace NexoHelperClass
{
    /// <summary>
    /// Pole, po którym rozpoznawany jest towar.
    /// </summary>
    public enum NexoRozpoznajTowarPo
    {
        Symbol,
        Nazwa,
        KodKreskowy,
        SymbolDostawcy
    }

    /// <summary>
    /// Pole, po którym rozpoznawany jest kontrahent.
    /// </summary>
    public enum NexoRozpoznajKontrahentaPo
    {
        Symbol,
        Nazwa,
        NIP,
        NIPUE
    }
}
