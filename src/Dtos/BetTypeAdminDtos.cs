using System;
using System.Collections.Generic;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

/// <summary>Vue liste publique : métadonnées du type + nombre de valeurs.</summary>
public record BetTypeListItemDto(
    int Id,
    string Code,
    string LabelFr,
    string? Description,
    string? Category,
    int ChoiceCount,
    DateTime CreatedAt,
    DateTime UpdatedAt);

/// <summary>Vue détaillée publique : type + valeurs valides.</summary>
public record BetTypeWithChoicesDto(
    int Id,
    string Code,
    string LabelFr,
    string? Description,
    string? Category,
    IReadOnlyList<BetTypeChoiceDto> Choices);

/// <summary>
/// One allowed answer of a bet type, as listed in BetTypeWithChoicesDto.Choices. BetTypeId points
/// back to the owning type, so a choice can be read on its own without its parent. Value is the
/// answer's value and LabelFr its display label, mirroring the two fields of AddChoiceRequest.
/// </summary>
public record BetTypeChoiceDto(
    int Id,
    int BetTypeId,
    string Value,
    string LabelFr);

// ---- Requêtes de mutation ----

/// <summary>Création d'un type de pari.</summary>
public record CreateBetTypeRequest(
    string Code,
    string LabelFr,
    string? Description,
    string? Category,
    IReadOnlyList<AddChoiceRequest>? InitialChoices);

/// <summary>Mise à jour des métadonnées d'un type.</summary>
public record UpdateBetTypeRequest(
    string Code,
    string LabelFr,
    string? Description,
    string? Category);

/// <summary>Ajout d'une valeur à un type existant.</summary>
public record AddChoiceRequest(
    string Value,
    string LabelFr);
