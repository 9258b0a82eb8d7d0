/*
 * Checks the derived paging properties of two result types: the total page count rounds up, and
 * the previous and next flags follow the page number.
 */
using Zenvoza.Hub.Mapping.Contracts.Dtos;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class PagingTests
{
    [Fact]
    public void PagedResult_LastPartialPageHasPreviousAndNoNext()
    {
        // 45 items at 20 per page make 3 pages, with 5 items on the last one, so page 3 has no
        // next page.
        var page = new PagedResult<int>([1, 2, 3, 4, 5], TotalCount: 45, PageNumber: 3, PageSize: 20);

        Assert.Equal(3, page.TotalPages);
        Assert.True(page.HasPreviousPage);
        Assert.False(page.HasNextPage);
    }

    [Fact]
    public void PagedResult_FirstPageOfNoItemsHasNoPagesAndNoNeighbours()
    {
        // No items means zero pages, so page 1 has neither neighbour.
        var page = new PagedResult<int>([], TotalCount: 0, PageNumber: 1, PageSize: 20);

        Assert.Equal(0, page.TotalPages);
        Assert.False(page.HasPreviousPage);
        Assert.False(page.HasNextPage);
    }

    [Fact]
    public void PaginatedPronosticMappings_TotalPagesRoundsUp()
    {
        Assert.Equal(3, new PaginatedPronosticMappingsDto { TotalCount = 45, PageSize = 20 }.TotalPages);
    }
}
