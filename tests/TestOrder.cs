using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The game's static state outlives a test, so the classes and their tests run in one fixed order (by name).
[assembly: TestCollectionOrderer("CollectionsByName", "Tests")]
[assembly: TestCaseOrderer("CasesByName", "Tests")]

public class CollectionsByName : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
    {
        return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
    }
}

public class CasesByName : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
    }
}
