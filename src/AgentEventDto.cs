/*
 * Plain data holder that pairs an event's type string with its content string.
 */
using System;
using System.Text.Json;
using System.Net.Http;
using System.Text.Json.Serialization;

namespace WhisperUI
{
    // Data Objects
    internal class AgentEventDto
    {
        public string Type { get; set; }
        public string Content { get; set; }
    }
}
