/*
 * Names used through ToString as the channel table name in SQL and as column and XML element
 * names.
 */
namespace BeldeRio
{
    /// <summary>
    /// Table Definitions
    /// </summary>
    public enum DBF_Channel
    { 
        G_CHANNEL,
        G_FAVORITES,
        ID,
        FK_Country,
        FK_Genre,
        FK_State,
        FK_Type,     
        Ver,
        Name,
        urlPlay,
        UrlWeb,
        UrlSchedule,
        resume        
    }
}
