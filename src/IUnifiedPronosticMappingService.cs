using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service unifié remplaçant PronosticMappingManagementService + FixtureSelectionService.
/// Gère la vue convergente et l'historique des décisions de mapping.
/// </summary>
[Obsolete("Utilisez IPronosticMappingQueryService, IPronosticMappingActionService, ou IPronosticConvergenceService pour une meilleure séparation des responsabilités. Cette interface sera supprimée dans une version future.")]
public interface IUnifiedPronosticMappingService
{
    /// <summary>
    /// Récupère les pronostics convergés avec pagination et filtrage avancé
    /// </summary>
    /// <param name="filter">Filtres et tri</param>
    /// <param name="pageNumber">Numéro de page (1-based)</param>
    /// <param name="pageSize">Nombre d'éléments par page</param>
    /// <param name="ct">Token d'annulation</param>
    Task<PaginatedPronosticMappingsDto> GetPaginatedMappingsAsync(
        PronosticMappingFilter filter,
        int pageNumber = 1,
        int pageSize = 25,
        CancellationToken ct = default);

    /// <summary>
    /// Récupère la vue convergente d'un pronostic (données JTF + API-Football)
    /// </summary>
    Task<PronosticConvergenceDto> GetConvergenceAsync(string pronosticId, CancellationToken ct = default);

    /// <summary>
    /// Valide un mapping manuellement (action admin)
    /// </summary>
    Task<MappingActionResult> ValidateMappingAsync(UnifiedValidateMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Rejette un mapping manuellement (action admin)
    /// </summary>
    Task<MappingActionResult> RejectMappingAsync(UnifiedRejectMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Recalcule les candidats pour un pronostic (bouton refresh admin)
    /// </summary>
    Task<List<CandidateDto>> RecalculateCandidatesAsync(string pronosticId, int windowHours = 24, int maxResults = 10, CancellationToken ct = default);

    /// <summary>
    /// Récupère l'historique complet d'un pronostic (vue unifiée de tous les logs)
    /// </summary>
    Task<List<AuditEntryDto>> GetAuditHistoryAsync(string pronosticId, CancellationToken ct = default);

    /// <summary>
    /// Récupère les statistiques globales unifiées (remplace GetGlobalStatsAsync + GetUnifiedStatsAsync)
    /// </summary>
    Task<UnifiedMappingStatsDto> GetUnifiedStatisticsAsync(CancellationToken ct = default);

    /// <summary>
    /// Sauvegarde un mapping manuel (fixture recherché via SearchFixturesAsync)
    /// </summary>
    Task<MappingActionResult> SaveManualMappingAsync(SaveManualMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Supprime un mapping (et les données API-Football associées)
    /// </summary>
    Task<MappingActionResult> DeleteMappingAsync(DeleteMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Recherche de fixtures (pour remapping manuel)
    /// </summary>
    Task<(List<FixtureSearchResult> Results, int TotalCount)> SearchFixturesAsync(SearchFixturesRequest request, CancellationToken ct = default);

    /// <summary>
    /// Récupère un fixture par ID (utilisé dans sélection manuelle)
    /// </summary>
    Task<FixtureSearchResult?> GetFixtureByIdAsync(int fixtureId, CancellationToken ct = default);

    /// <summary>
    /// Force un remapping (réinitialise et relance le mapping automatique)
    /// </summary>
    Task<MappingActionResult> ForceRemapAsync(string pronosticId, CancellationToken ct = default);
}
