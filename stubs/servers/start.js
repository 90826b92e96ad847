// Starts the local servers that stand in for the game's outside servers, until the process is stopped.
Promise.all([require('./dynamodb'), require('./daytime')]).then(
  () => console.log('Local servers ready'),
  err => { console.error(err); process.exit(1) })
