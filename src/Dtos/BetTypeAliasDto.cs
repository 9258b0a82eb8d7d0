/*
 * Records for bet type aliases: the stored alias, with its id and creation time, and the request
 * that adds one.
 */
using System;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

public record BetTypeAliasDto(
    int Id,
    int BetTypeId,
    string Source,
    string RawValue,
    string Choice,
    decimal? Line,
    string? Period,
    string? Scope,
    DateTime CreatedAt);

/// <summary>
/// Line, Period and Scope default to null, so callers can omit them.
/// </summary>
public record AddAliasRequest(
    string Source,
    string RawValue,
    string Choice,
    decimal? Line = null,
    string? Period = null,
    string? Scope = null);
