using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service pour les actions de mapping de fixtures.
/// </summary>
public interface IFixtureEventMappingActionService
{
    /// <summary>
    /// Valide un mapping entre un fixture et un prono.
    /// </summary>
    /// <param name="request">Requete de validation.</param>
    /// <param name="ct">Token d'annulation.</param>
    /// <returns>Resultat de l'operation.</returns>
    Task<MappingActionResult> ValidateMappingAsync(
        ValidateFixtureEventMappingRequest request,
        CancellationToken ct = default);

    /// <summary>
    /// Rejette un mapping (ignore le match).
    /// </summary>
    /// <param name="request">Requete de rejet.</param>
    /// <param name="ct">Token d'annulation.</param>
    /// <returns>Resultat de l'operation.</returns>
    Task<MappingActionResult> RejectMappingAsync(
        RejectFixtureEventMappingRequest request,
        CancellationToken ct = default);
}
