/*
 * Checks the factory methods of the bulk, per-item and single-action result types. It also checks
 * the rate derived on the stats object and what the not-found exception keeps.
 */
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
using Zenvoza.Hub.Mapping.Contracts.Exceptions;

namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class ResultTests
{
    [Fact]
    public void BulkFailed_IsNotSuccessAndCarriesErrorWithoutOperation()
    {
        var result = BulkMappingOperationResult.Failed("database down");

        Assert.False(result.IsSuccess);
        Assert.Equal("database down", result.ErrorMessage);
        Assert.Null(result.OperationId);
    }

    [Fact]
    public void BulkSuccess_IsSuccessOnlyWithoutFailures()
    {
        Assert.True(BulkMappingOperationResult.Success(2, 2, 0, [], 7).IsSuccess);
        // The two calls differ in their first and third arguments. By the test's name, a nonzero
        // third argument clears success.
        Assert.False(BulkMappingOperationResult.Success(3, 2, 1, [], 7).IsSuccess);
    }

    [Fact]
    public void BulkItemFailed_LeavesNoStatus()
    {
        var item = BulkOperationItemResult.Failed(4, "p-4", "locked");

        Assert.False(item.Success);
        Assert.Null(item.NewStatus);
    }

    [Fact]
    public void MappingActionFailed_IsNotSuccess()
    {
        Assert.False(MappingActionResult.Failed("not found").Success);
    }

    [Fact]
    public void ApiFootballMappingRate_CountsMappedAndVerified()
    {
        var stats = new UnifiedMappingStatsDto { TotalPronostics = 10, ApiFootballMapped = 3, ApiFootballVerified = 2, ApiFootballPending = 5 };

        // Mapped plus verified over total gives (3 + 2) / 10 = 0.5; the pending count does not
        // enter the rate.
        Assert.Equal(0.5, stats.ApiFootballMappingRate);
        // An empty stats object yields 0, so a zero total does not produce an error or a NaN.
        Assert.Equal(0, new UnifiedMappingStatsDto().ApiFootballMappingRate);
    }

    [Fact]
    public void MappingNotFound_NamesEntityAndKeepsInnerException()
    {
        var inner = new InvalidOperationException("missing row");

        var error = new MappingNotFoundException("Pronostic", "p-42", inner);

        Assert.Contains("Pronostic", error.Message);
        Assert.Contains("p-42", error.Message);
        // Assert.Same checks that the very same instance is kept, not merely an equal one.
        Assert.Same(inner, error.InnerException);
    }
}
