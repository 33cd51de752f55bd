// Stand-in for the IoT platform server that every tab of MagellanAPP talks to, a host that can't be
// had here. It listens on 127.0.0.1 only: CoAP on UDP 5683, the HTTP API on TCP 26000 and the control
// API on TCP 25000, and keeps its things in memory. Every thing gets its own copy of the profile in
// config.json, whose entries a control call sets.
// Given a command after its own name, it runs that command once it listens and stops with it.
'use strict';
const coap = require('coap');
const http = require('http');
const net = require('net');
const crypto = require('crypto');
const { spawn } = require('child_process');
const profile = require('./config.json');

const HOST = '127.0.0.1';
// Each outcome's CoAP code, HTTP status and, for a refusal, the payload it carries.
const OUTCOMES = {
  created: ['2.01', 200],
  changed: ['2.04', 200],
  content: ['2.05', 200],
  bad: ['4.00', 400, '40000'],
  forbidden: ['4.03', 403, '40300'],
  notfound: ['4.04', 404, '40400'],
};
const NOT_FOUND = ['notfound', OUTCOMES.notfound[2]];
const thingsByImsi = new Map();
const thingsByToken = new Map();

function refuse(outcome) {
  throw Object.assign(new Error(outcome), { outcome });
}

function register(imsi, ip) {
  if (!/^\d{15}$/.test(imsi)) refuse('forbidden');
  if (!net.isIP(ip)) refuse('bad');
  let thing = thingsByImsi.get(imsi);
  if (!thing) {
    thing = { imsi, token: crypto.randomUUID(), reported: {}, config: { ...profile } };
    thingsByImsi.set(imsi, thing);
    thingsByToken.set(thing.token, thing);
  }
  thing.ip = ip;
  return thing.token;
}

function find(token, ip) {
  const thing = thingsByToken.get(token);
  if (!thing || thing.ip !== ip) refuse('forbidden');
  return thing;
}

function merge(thing, values) {
  if (values === null || typeof values !== 'object' || Array.isArray(values)) refuse('bad');
  Object.assign(thing.reported, values);
  return thing.reported;
}

// Stores key = value; without a key, the payload must be a JSON object, and it is merged.
function report(thing, key, payload) {
  if (key) {
    thing.reported[key] = payload;
    return thing.reported;
  }
  let values = null;
  try {
    values = JSON.parse(payload);
  } catch (e) {
    refuse('bad');
  }
  return merge(thing, values);
}

// A key is one name, or a JSON object or array whose keys or items are the names.
function keyNames(key) {
  if (/^\s*[[{]/.test(key)) {
    try {
      const parsed = JSON.parse(key);
      return Array.isArray(parsed) ? parsed.map(String) : Object.keys(parsed);
    } catch (e) {
      refuse('bad');
    }
  }
  return [key];
}

function narrow(thing, entries, key) {
  if (!key) return entries;
  const result = {};
  for (const name of keyNames(key)) {
    if (!Object.prototype.hasOwnProperty.call(thing.config, name)) refuse('notfound');
    if (Object.prototype.hasOwnProperty.call(entries, name)) result[name] = entries[name];
  }
  return result;
}

function config(thing, key) {
  return narrow(thing, thing.config, key);
}

// The config entries that the thing has not yet reported back with the same value.
function delta(thing, key) {
  const pending = {};
  for (const [name, value] of Object.entries(thing.config)) {
    if (String(thing.reported[name]) !== String(value)) pending[name] = value;
  }
  return narrow(thing, pending, key);
}

// Sets the config entry that the body's Key names to its Value; a blank Key sets nothing.
function control(credentials, body) {
  const [token, secret] = credentials;
  const thing = thingsByToken.get(token);
  if (!thing || secret !== token) refuse('forbidden');
  if (body === null || typeof body !== 'object') refuse('bad');
  if (body.Key) thing.config[body.Key] = body.Value;
  return { Reported: thing.reported, Config: thing.config, Delta: delta(thing) };
}

// Runs one rule and gives back its outcome and the text to answer with.
function answer(outcome, rule) {
  try {
    const result = rule();
    return [outcome, typeof result === 'string' ? result : JSON.stringify(result)];
  } catch (e) {
    if (!e.outcome) throw e;
    return [e.outcome, OUTCOMES[e.outcome][2]];
  }
}

function coapRoute(req) {
  const option = (name) => req.options.filter((o) => o.name === name).map((o) => String(o.value));
  const path = option('Uri-Path');
  const key = option('Uri-Query').join('&');
  const payload = req.payload.toString('utf8');
  const [job, sim, version, id, ip] = path;
  if (path.length !== 5 || sim !== 'sim' || version !== 'v1') return NOT_FOUND;
  if (req.method === 'POST' && job === 'register') return answer('created', () => register(id, ip));
  if (req.method === 'POST' && job === 'report') return answer('changed', () => report(find(id, ip), key, payload));
  if (req.method === 'GET' && job === 'config') return answer('content', () => config(find(id, ip), key));
  if (req.method === 'GET' && job === 'delta') return answer('content', () => delta(find(id, ip), key));
  return NOT_FOUND;
}

function basic(req) {
  const match = /^Basic (.*)$/.exec(req.headers.authorization || '');
  const text = match ? Buffer.from(match[1], 'base64').toString('utf8') : '';
  const colon = text.indexOf(':');
  return colon < 0 ? [text, ''] : [text.slice(0, colon), text.slice(colon + 1)];
}

function parseBody(text) {
  try {
    return JSON.parse(text);
  } catch (e) {
    return refuse('bad');
  }
}

function httpRoute(req, body) {
  const url = new URL(req.url, 'http://' + HOST);
  const [user, password] = basic(req);
  const key = url.searchParams.get('Sensor');
  const route = req.method + ' ' + url.pathname;
  if (route === 'POST /api/register/sim/v1') return answer('content', () => ({ ThingToken: register(user, password) }));
  if (route === 'POST /api/report/sim/v1') return answer('content', () => merge(find(user, password), (parseBody(body) || {}).Payload));
  if (route === 'GET /api/config/sim/v1') return answer('content', () => config(find(user, password), key));
  if (route === 'GET /api/delta/sim/v1') return answer('content', () => delta(find(user, password), key));
  return NOT_FOUND;
}

function controlRoute(req, body) {
  if (req.method + ' ' + req.url !== 'POST /api/v1/Thing/Control') return NOT_FOUND;
  return answer('content', () => control(basic(req), parseBody(body)));
}

function httpServer(route) {
  return http.createServer((req, res) => {
    const chunks = [];
    req.on('data', (chunk) => chunks.push(chunk));
    req.on('end', () => {
      const [outcome, text] = route(req, Buffer.concat(chunks).toString('utf8'));
      res.writeHead(OUTCOMES[outcome][1], { 'Content-Type': outcome === 'content' ? 'application/json' : 'text/plain' });
      res.end(text);
    });
  });
}

const coapServer = coap.createServer({ type: 'udp4' }, (req, res) => {
  const [outcome, text] = coapRoute(req);
  res.code = OUTCOMES[outcome][0];
  res.end(text);
});

function listen(server, port) {
  return new Promise((resolve) => server.listen(port, HOST, resolve));
}

Promise.all([listen(coapServer, 5683), listen(httpServer(httpRoute), 26000), listen(httpServer(controlRoute), 25000)]).then(() => {
  console.log('IoT platform stand-in on ' + HOST + ': CoAP 5683, HTTP 26000, control 25000');
  const command = process.argv.slice(2);
  if (command.length === 0) return;
  const child = spawn(command[0], command.slice(1), { stdio: 'inherit' });
  child.on('exit', (code) => process.exit(code === null ? 1 : code));
});
