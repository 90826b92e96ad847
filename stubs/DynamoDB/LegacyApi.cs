// Stand-in for the synchronous, v2-shaped API of the AWS SDK for .NET (client.GetItem(...), WithS(...),
// response.GetItemResult) that the game calls, given over the real AWSSDK.DynamoDBv2 4 async calls.
using System.Collections.Generic;
using System.IO;
using Amazon.DynamoDBv2.Model;

namespace Amazon.DynamoDBv2
{
    public static class LegacyApi
    {
        extension(AmazonDynamoDBClient client)
        {
            public GetItemResponse GetItem(GetItemRequest request) => client.GetItemAsync(request).GetAwaiter().GetResult();
            public PutItemResponse PutItem(PutItemRequest request) => client.PutItemAsync(request).GetAwaiter().GetResult();
            public UpdateItemResponse UpdateItem(UpdateItemRequest request) => client.UpdateItemAsync(request).GetAwaiter().GetResult();
            public DeleteItemResponse DeleteItem(DeleteItemRequest request) => client.DeleteItemAsync(request).GetAwaiter().GetResult();
            public QueryResponse Query(QueryRequest request) => client.QueryAsync(request).GetAwaiter().GetResult();
        }

        // The v2 responses held their data in a result object; here the response is its own result.
        extension(GetItemResponse response) { public GetItemResponse GetItemResult => response; }
        extension(PutItemResponse response) { public PutItemResponse PutItemResult => response; }
        extension(UpdateItemResponse response) { public UpdateItemResponse UpdateItemResult => response; }
        extension(DeleteItemResponse response) { public DeleteItemResponse DeleteItemResult => response; }
        extension(QueryResponse response) { public QueryResponse QueryResult => response; }

        // The v2 builders set a value and return the same object; the list builders add to a list that
        // SDK 4 leaves null until it is created.
        extension(AttributeValue value)
        {
            public AttributeValue WithS(string s) { value.S = s; return value; }
            public AttributeValue WithN(string n) { value.N = n; return value; }
            public AttributeValue WithBS(params MemoryStream[] bs) { (value.BS ??= new List<MemoryStream>()).AddRange(bs); return value; }
        }

        extension(Condition condition)
        {
            public Condition WithComparisonOperator(string comparisonOperator) { condition.ComparisonOperator = comparisonOperator; return condition; }
            public Condition WithAttributeValueList(params AttributeValue[] attributeValueList) { (condition.AttributeValueList ??= new List<AttributeValue>()).AddRange(attributeValueList); return condition; }
        }

        extension(ExpectedAttributeValue expected)
        {
            public ExpectedAttributeValue WithExists(bool exists) { expected.Exists = exists; return expected; }
            public ExpectedAttributeValue WithValue(AttributeValue value) { expected.Value = value; return expected; }
        }
    }
}
