namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin
{
    /// <summary>
    /// Запрос на массовую валидацию маппингов команд/лиг/мероприятий.
    /// </summary>
    public record BulkValidateMappingRequest
    {
        /// <summary>
        /// Список ID маппингов для валидации.
        /// </summary>
        public List<int> MappingIds { get; init; } = new();

        /// <summary>
        /// Тип маппинга: Team, League, Event.
        /// </summary>
        public MappingType MappingType { get; init; }

        /// <summary>
        /// Примечания валидатора (опционально).
        /// </summary>
        public string? Notes { get; init; }
    }
}
