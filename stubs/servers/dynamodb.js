// Stand-in for Amazon DynamoDB: dynalite (in memory) at the setting DYNAMODB_ENDPOINT (host:port, default
// 127.0.0.1:4567), holding the game's tables, made at start from 003_PrilaTro/src/Database/tables.json.
const path = require('path')
const dynalite = require('dynalite')

const [host, port] = (process.env.DYNAMODB_ENDPOINT || '127.0.0.1:4567').split(':')
const tables = require(path.join(__dirname, '../../003_PrilaTro/src/Database/tables.json'))

// Each entry of tables.json is a CreateTable request, sent as a DynamoDB client sends it (dynalite wants a
// signature to be there, and does not check it).
async function createTable (table) {
  const res = await fetch(`http://${host}:${port}/`, {
    method: 'POST',
    headers: {
      'Content-Type': 'application/x-amz-json-1.0',
      'X-Amz-Target': 'DynamoDB_20120810.CreateTable',
      'X-Amz-Date': '20000101T000000Z',
      'Authorization': 'AWS4-HMAC-SHA256 Credential=local/20000101/us-east-1/dynamodb/aws4_request, SignedHeaders=host, Signature=0',
    },
    body: JSON.stringify(table),
  })
  if (!res.ok) throw new Error(table.TableName + ': ' + await res.text())
}

module.exports = new Promise((resolve, reject) => {
  const server = dynalite({ createTableMs: 0 })
  server.on('error', reject)
  server.listen(+port, host, () => Promise.all(tables.map(createTable)).then(() => {
    console.log(`DynamoDB (dynalite) at http://${host}:${port}, ${tables.length} tables`)
    resolve(server)
  }, reject))
})
