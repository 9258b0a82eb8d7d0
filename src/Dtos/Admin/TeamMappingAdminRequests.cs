namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Запрос на создание новой группы алиасов для команды
/// </summary>
public record CreateTeamAliasGroupRequest
{
    /// <summary>
    /// Точный Team ID из API-Football
    /// Найти команду можно через /football/api-football/teams?search={name}
    /// </summary>
    public required int ApiFootballTeamId { get; init; }

    /// <summary>
    /// Каноническое название команды
    /// Например: "Manchester City", "Real Madrid"
    /// </summary>
    public required string CanonicalName { get; init; }

    /// <summary>
    /// Тип спорта: football, volleyball, basketball
    /// </summary>
    public string SportType { get; init; } = "football";

    /// <summary>
    /// Источник создания: Manual, JaTa, SportMonks, TheSportsDB
    /// </summary>
    public string Source { get; init; } = "Manual";

    /// <summary>
    /// Первоначальный список алиасов (опционально)
    /// Можно добавить позже через AddAlias
    /// </summary>
    public List<string> InitialAliases { get; init; } = new();
}

/// <summary>
/// Запрос на добавление алиаса к существующей группе
/// </summary>
public record AddAliasToGroupRequest
{
    /// <summary>
    /// ID группы, к которой добавляем алиас
    /// </summary>
    public required int GroupId { get; init; }

    /// <summary>
    /// Новый алиас для добавления
    /// Например: "Man City", "MCFC", "Citizens"
    /// </summary>
    public required string Alias { get; init; }

    /// <summary>
    /// Источник информации о связи с API-Football
    /// </summary>
    public string Source { get; init; } = "Manual";

    /// <summary>
    /// Степень уверенности (0.000-1.000)
    /// Ручной ввод = 1.0
    /// </summary>
    public double ConfidenceScore { get; init; } = 1.0;

    /// <summary>
    /// Верифицирован ли алиас вручную
    /// </summary>
    public bool IsVerified { get; init; } = true;
}

/// <summary>
/// Запрос на обновление алиаса
/// </summary>
public record UpdateTeamAliasRequest
{
    /// <summary>
    /// ID алиаса для обновления
    /// </summary>
    public required int AliasId { get; init; }

    /// <summary>
    /// Новый текст алиаса (опционально)
    /// </summary>
    public string? NewAlias { get; init; }

    /// <summary>
    /// Обновленный confidence score (опционально)
    /// </summary>
    public double? ConfidenceScore { get; init; }

    /// <summary>
    /// Обновить статус верификации (опционально)
    /// </summary>
    public bool? IsVerified { get; init; }
}

/// <summary>
/// Запрос на обновление группы алиасов
/// </summary>
public record UpdateTeamAliasGroupRequest
{
    /// <summary>
    /// ID группы для обновления
    /// </summary>
    public required int GroupId { get; init; }

    /// <summary>
    /// Новое каноническое название (опционально)
    /// </summary>
    public string? CanonicalName { get; init; }
}
