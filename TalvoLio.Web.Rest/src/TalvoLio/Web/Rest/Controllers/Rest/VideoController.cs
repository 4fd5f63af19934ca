/*
 * Web API controller that maps GET, POST, PUT and DELETE onto same-named methods by convention;
 * Get without an id returns a list, Get with an id returns one string, and [FromBody] values are
 * read from the request body.
 */
using System.Collections.Generic;
using System.Web.Http;

namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class VideoController : ApiController
    {
        // GET api/video
        public IEnumerable<string> Get()
        {
            return new string[] { "value1", "value2" };
        }

        // GET api/video/5
        public string Get(int id)
        {
            return "value";
        }

        // POST api/video
        public void Post([FromBody]string value)
        {
        }

        // PUT api/video/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/video/5
        public void Delete(int id)
        {
        }
    }
}
