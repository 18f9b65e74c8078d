#!/usr/bin/env python3
"""Stand-in for the services that SollaVan calls, for machines without internet.

It is not Tibber's API nor the maker's server: it stands in for
- Tibber's GraphQL API (POST /v1-beta/gql): the fields that SollaVan asks for, executed with
  graphql-core over the accounts of the data file, keyed by API key;
- the maker's licence API (GET /api/licensekey): it always refuses the key;
- the maker's version API (GET /api/constants) and the installer download that it names.

Usage: python3 stubs/server.py DATAFILE [PORT]   (port 8765, as in src/Properties/Resources.resx)
The data file is read again on every request; see stubs/sample-data.json.
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse

from graphql import GraphQLError, build_schema, graphql_sync

SCHEMA = build_schema("""
type Query { viewer: Viewer! }
type Mutation { sendPushNotification(input: PushNotificationInput!): PushNotificationResponse }
type Viewer { name: String login: String homes: [Home!]! home(id: ID!): Home }
type Home { id: ID! address: Address currentSubscription: Subscription
            consumption(resolution: EnergyResolution!, last: Int): HomeConsumptionConnection }
type Address { address1: String postalCode: String city: String country: String }
type Subscription { priceInfo: PriceInfo }
type PriceInfo { current: Price }
type Price { total: Float startsAt: String }
enum EnergyResolution { HOURLY }
type HomeConsumptionConnection { nodes: [Consumption] }
type Consumption { from: String to: String cost: Float unitPrice: Float unitPriceVAT: Float
                   consumption: Float consumptionUnit: String }
input PushNotificationInput { title: String message: String! }
type PushNotificationResponse { successful: Boolean pushedToNumberOfDevices: Int }
""")


def resolve_home(viewer, info, id):
    for home in viewer["homes"]:
        if home["id"] == id:
            return home
    raise GraphQLError("home not found: " + id)


def resolve_push(root, info, input):
    account = info.context
    print("push notification: title=%r message=%r" % (input.get("title"), input["message"]), flush=True)
    devices = account.get("devices", 0)
    return {"successful": devices > 0, "pushedToNumberOfDevices": devices}


SCHEMA.get_type("Viewer").fields["home"].resolve = resolve_home
SCHEMA.get_type("Home").fields["currentSubscription"].resolve = lambda home, info: {"priceInfo": {"current": home.get("currentPrice")}}
SCHEMA.get_type("Home").fields["consumption"].resolve = lambda home, info, resolution, last=None: {"nodes": home.get("consumption", [])[-last:] if last else home.get("consumption", [])}
SCHEMA.get_type("Mutation").fields["sendPushNotification"].resolve = resolve_push


class Handler(BaseHTTPRequestHandler):
    def load(self):
        with open(self.server.datafile, encoding="utf-8") as f:
            return json.load(f)

    def bearer(self):
        auth = self.headers.get("Authorization", "")
        return auth[len("Bearer "):].strip() if auth.startswith("Bearer ") else ""

    def answer(self, status, body, content_type="application/json"):
        data = body if isinstance(body, bytes) else json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def refuse(self, status, error, message):
        self.answer(status, {"Status": str(status), "Error": error, "Message": message})

    def do_POST(self):
        if urlparse(self.path).path != "/v1-beta/gql":
            return self.answer(404, {"errors": [{"message": "not found"}]})
        key = self.bearer()
        account = self.load()["accounts"].get(key)
        if not key:
            return self.answer(400, {"errors": [{"message": "No valid access token in request", "extensions": {"code": "UNAUTHENTICATED"}}]})
        if account is None:
            return self.answer(401, {"errors": [{"message": "invalid token", "extensions": {"code": "UNAUTHENTICATED"}}]})
        request = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        viewer = {"name": account["name"], "login": account["login"], "homes": account["homes"]}
        result = graphql_sync(SCHEMA, request.get("query", ""), root_value={"viewer": viewer},
                              variable_values=request.get("variables"), context_value=account)
        if result.errors and result.data is None:
            return self.answer(400, {"errors": [e.formatted for e in result.errors]})
        self.answer(200, result.formatted)

    def do_GET(self):
        data = self.load()
        path = urlparse(self.path).path
        if path == "/api/licensekey":
            return self.refuse(401, "Unauthorized", "The licence key is not known by the stand-in licence server.")
        if path == "/api/constants":
            if not self.bearer():
                return self.refuse(401, "Unauthorized", "A licence key is needed as bearer token.")
            return self.answer(200, data["constants"])
        if path == urlparse(data["constants"]["installUrl"]).path:
            installer = os.path.join(os.path.dirname(os.path.abspath(self.server.datafile)), data["installer"])
            with open(installer, "rb") as f:
                return self.answer(200, f.read(), "application/octet-stream")
        self.answer(404, {"Status": "404", "Error": "Not Found", "Message": path})

    def log_message(self, format, *args):
        print(format % args, flush=True)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("localhost", int(sys.argv[2]) if len(sys.argv) > 2 else 8765), Handler)
    server.datafile = sys.argv[1]
    print("stand-in listening on http://localhost:%d" % server.server_port, flush=True)
    server.serve_forever()
