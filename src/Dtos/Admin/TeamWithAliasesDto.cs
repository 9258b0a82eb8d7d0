namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// DTO для отображения команды с её алиасами в Admin UI
/// </summary>
public record TeamWithAliasesDto
{
    /// <summary>
    /// ID команды в API-Football
    /// </summary>
    public int ApiFootballTeamId { get; init; }

    /// <summary>
    /// Название команды из API-Football
    /// </summary>
    public string TeamName { get; init; } = string.Empty;

    /// <summary>
    /// Страна
    /// </summary>
    public string? Country { get; init; }

    /// <summary>
    /// URL логотипа команды
    /// </summary>
    public string? Logo { get; init; }

    /// <summary>
    /// Информация о группе алиасов (null если алиасов нет)
    /// </summary>
    public TeamAliasGroupDto? AliasGroup { get; init; }

    /// <summary>
    /// Количество алиасов
    /// </summary>
    public int AliasCount => AliasGroup?.Aliases.Count ?? 0;
}

/// <summary>
/// DTO для результата поиска команд
/// </summary>
public record TeamSearchResultDto
{
    /// <summary>
    /// ID команды в API-Football
    /// </summary>
    public int Id { get; init; }

    /// <summary>
    /// Название команды
    /// </summary>
    public string Name { get; init; } = string.Empty;

    /// <summary>
    /// Страна
    /// </summary>
    public string? Country { get; init; }

    /// <summary>
    /// URL логотипа
    /// </summary>
    public string? Logo { get; init; }

    /// <summary>
    /// Количество алиасов у команды
    /// </summary>
    public int AliasCount { get; init; }

    /// <summary>
    /// Флаг: есть ли уже группа алиасов
    /// </summary>
    public bool HasAliasGroup { get; init; }
}
