using System;
using System.Collections.Generic;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// DTO pour afficher les infos d'un choix d'un type de pari canonique.
/// </summary>
public record BetTypeChoiceInfo(
    string Value,
    string LabelFr);

/// <summary>
/// DTO pour afficher un type de pari canonique avec ses choix possibles.
/// </summary>
public record BetTypeInfo(
    int Id,
    string Code,
    string LabelFr) {

    public IReadOnlyList<BetTypeChoiceInfo> ValidChoices { get; init; } = Array.Empty<BetTypeChoiceInfo>();
}

/// <summary>
/// Entrée du catalogue des types de pari (Id, Code, LabelFr, Category, LabelEn).
/// </summary>
public record BetTypeEntry(
    int Id,
    string Code,
    string LabelFr,
    string Category,
    string? LabelEn = null);

/// <summary>
/// Valeur autorisée pour un type de pari canonique.
/// </summary>
public record BetTypeChoiceEntry(
    int Id,
    int BetTypeId,
    string Value,
    string LabelFr,
    string? LabelEn = null);
