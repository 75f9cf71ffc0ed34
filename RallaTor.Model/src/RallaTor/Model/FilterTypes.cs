namespace RallaTor.Model
{
    /// <summary>
    /// Tipo de rango de un ranking: TopRank y Percentage ordenan descendente; Percentage y
    /// Porcentage toman el rango en porcentaje.
    /// </summary>
    public enum FilterTypes { TopRank, Percentage, Porcentage }

    /// <summary>
    /// Operación de totales: No suma valores absolutos, Average promedia, Smaller y Bigger dan
    /// mínimo y máximo; cualquier otro valor suma.
    /// </summary>
    public enum TotalOperation { No, Average, Smaller, Bigger }
}
