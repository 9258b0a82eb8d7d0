using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service pour la vue convergence d'un pronostic de la feed.
/// </summary>
public interface IPronosticConvergenceService
{
    /// <summary>
    /// Obtient la convergence complète d'un pronostic (config + candidats + convergence).
    /// </summary>
    /// <param name="pronosticId">ID externe du pronostic (feed).</param>
    /// <param name="includeOdds">Inclure les cotes dans la réponse.</param>
    /// <param name="ct">Token d'annulation.</param>
    /// <returns>Convergence du pronostic ou null si non trouvé.</returns>
    Task<PronosticConvergenceDto?> GetConvergenceAsync(
        string pronosticId,
        bool includeOdds = true,
        CancellationToken ct = default);

    /// <summary>
    /// Recalcule les candidats de mapping pour un prono unique (config + scan fixtures + alias resolution).
    /// </summary>
    Task<List<CandidateDto>> RecalculateCandidatesAsync(
        string pronosticId,
        int windowHours = 24,
        int maxResults = 10,
        CancellationToken ct = default);
}
