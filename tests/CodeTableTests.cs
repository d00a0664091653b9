/*
 * Checks that application type categories saved through Add get distinct keys, that a collection
 * filtered by a parent key holds only that parent's child, and that a category added without a
 * name fails with the expected result code.
 */
using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	public class CodeTableTests : Server
	{
		[Fact]
		public void CategoriesAreNumberedAndNeedAName()
		{
			IApplicationTypeCategory first = New<IApplicationTypeCategory>("ApplicationTypeCategory");
			first.CategoryName = "Residential";
			Assert.True(first.Add().IsSuccess);
			IApplicationTypeCategory second = New<IApplicationTypeCategory>("ApplicationTypeCategory");
			second.CategoryName = "Commercial";
			second.ParentCategory = first;
			Assert.True(second.Add().IsSuccess);
			Assert.NotEqual(first.ApplicationTypeCategoryKey, second.ApplicationTypeCategoryKey);

			// Filtering by the first category's key must return just the Commercial category,
			// because it is the only one whose parent is set to first.
			IApplicationTypeCategoryCollection all = New<IApplicationTypeCategoryCollection>("ApplicationTypeCategoryCollection");
			all.ParentCategory = first.ApplicationTypeCategoryKey;
			all.Load();
			Assert.Equal("Commercial", ((IApplicationTypeCategory)Assert.Single(all)).CategoryName);

			Result noName = New<IApplicationTypeCategory>("ApplicationTypeCategory").Add();
			Assert.False(noName.IsSuccess);
			Assert.Equal(3594000, noName.Code);
		}
	}
}
