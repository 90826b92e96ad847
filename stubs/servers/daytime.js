// Stand-in for the daytime servers (port 13) that the game asks for the time: answers each connection
// with the current UTC time in the NIST daytime format (an empty line, then
// "JJJJJ YY-MM-DD HH:MM:SS TT L H msADV UTC(NIST) *") and closes. It listens at the first address of the
// setting DAYTIME_SERVERS (host:port list, default 127.0.0.1:1313), the list the game dials.
const net = require('net')

const [host, port] = (process.env.DAYTIME_SERVERS || '127.0.0.1:1313').split(',')[0].split(':')

function daytime (now) {
  const mjd = Math.floor(now.getTime() / 86400000) + 40587
  const [date, time] = now.toISOString().slice(2, 19).split('T')
  return `\n${mjd} ${date} ${time} 00 0 0   0.0 UTC(NIST) * \n`
}

module.exports = new Promise((resolve, reject) => {
  const server = net.createServer(socket => {
    // A client that hangs up first (the game's time-out) must not stop the server.
    socket.on('error', () => {})
    socket.end(daytime(new Date()))
  })
  server.on('error', reject)
  server.listen(+port, host, () => {
    console.log(`Daytime at ${host}:${port}`)
    resolve(server)
  })
})
