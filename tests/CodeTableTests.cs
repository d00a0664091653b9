using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	public class CodeTableTests : Server
	{
		[Fact]
		public void LogTypesAreAddedLoadedUpdatedAndDeleted()
		{
			foreach (var (code, text) in new[] { ("CALL", "Phone call"), ("MEET", "Meeting") })
			{
				ILogType lt = New<ILogType>("LogType");
				lt.Code = code;
				lt.Description = text;
				Assert.True(lt.Add().IsSuccess);
			}
			ILogType back = New<ILogType>("LogType");
			back.Code = "CALL";
			Assert.Equal("Phone call", back.Description);
			back.Description = "Call back";
			Assert.True(back.Update().IsSuccess);

			ILogTypeCollection all = New<ILogTypeCollection>("LogTypeCollection");
			all.Load();
			Assert.Equal(2, all.Count);
			Assert.True(((ILogType)all[1]).Delete().IsSuccess);
			all.Load();
			Assert.Equal("Call back", ((ILogType)Assert.Single(all)).Description);
		}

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
