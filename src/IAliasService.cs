using Zenvoza.Hub.Mapping.Contracts.Dtos;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de gestion des alias d equipes (consolide team_alias + team_alias_group).
/// </summary>
public interface IAliasService
{
    /// <summary>
    /// Obtient les groupes d'alias avec pagination et filtres.
    /// </summary>
    /// <param name="pageNumber">Numero de page (commence a 1).</param>
    /// <param name="pageSize">Nombre d'elements par page.</param>
    /// <param name="filter">Filtres optionnels.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Resultats pagines des groupes d'alias.</returns>
    Task<PagedResult<TeamAliasGroupDto>> GetAliasGroupsAsync(
        int pageNumber,
        int pageSize,
        AliasFilter? filter = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtient un groupe d'alias par ID.
    /// </summary>
    /// <param name="groupId">Alias group ID.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Groupe d'alias ou null si non trouve.</returns>
    Task<TeamAliasGroupDto?> GetAliasGroupByIdAsync(
        int groupId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtient un groupe d'alias par team_id API Football.
    /// </summary>
    /// <param name="apiFootballTeamId">Team ID API Football.</param>
    /// <param name="sportType">Sport type (football, tennis, basketball).</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Groupe d'alias ou null si non trouve.</returns>
    Task<TeamAliasGroupDto?> GetAliasGroupByTeamAsync(
        int apiFootballTeamId,
        string? sportType = "football",
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Cree un nouveau groupe d'alias.
    /// </summary>
    /// <param name="request">Requete de creation.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Groupe d'alias cree.</returns>
    Task<TeamAliasGroupDto> CreateAliasGroupAsync(
        CreateTeamAliasGroupRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Met a jour un groupe d'alias.
    /// </summary>
    /// <param name="request">Requete de mise a jour.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Groupe d'alias mis a jour.</returns>
    Task<TeamAliasGroupDto?> UpdateAliasGroupAsync(
        UpdateTeamAliasGroupRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Supprime un groupe d'alias.
    /// </summary>
    /// <param name="groupId">Alias group ID.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    Task DeleteAliasGroupAsync(
        int groupId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Ajoute un alias a un groupe existant.
    /// </summary>
    /// <param name="request">Requete d'ajout d'alias.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Alias ajoute.</returns>
    Task<TeamAliasItemDto> AddAliasToGroupAsync(
        AddAliasToGroupRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Met a jour un alias de groupe.
    /// </summary>
    /// <param name="request">Requete de mise a jour de l alias.</param>
    /// <param name="cancellationToken">Token d annulation.</param>
    /// <returns>Alias mis a jour.</returns>
    Task<TeamAliasItemDto> UpdateAliasAsync(
        UpdateTeamAliasRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Supprime un alias.
    /// </summary>
    /// <param name="aliasId">Alias ID.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>True si supprime avec succes.</returns>
    Task<bool> DeleteAliasAsync(
        int aliasId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtient les sources d alias distinctes pour le filtre.
    /// </summary>
    Task<IReadOnlyList<string>> GetAliasSourcesAsync(
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Recherche des equipes par nom pour le picker team-centric.
    /// </summary>
    /// <param name="searchTerm">Terme de recherche.</param>
    /// <param name="maxResults">Nombre maximum de resultats.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Resultats de recherche.</returns>
    Task<IReadOnlyList<TeamSearchResultDto>> SearchTeamsAsync(
        string searchTerm,
        int maxResults = 10,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtient une equipe avec tous ses alias par team_id API Football.
    /// </summary>
    /// <param name="apiFootballTeamId">Team ID API Football.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Equipe avec alias ou null si non trouve.</returns>
    Task<TeamWithAliasesDto?> GetTeamWithAliasesAsync(
        int apiFootballTeamId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Recupere une liste paginee des alias individuels d'equipes tries par equipe.
    /// </summary>
    Task<PagedResult<TeamAliasDto>> GetTeamAliasesAsync(
        int pageNumber,
        int pageSize,
        AliasFilter? filter = null,
        CancellationToken cancellationToken = default);
}
